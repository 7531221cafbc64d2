using ASConnectionDesign.Connections;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {   

        #region Active Region (AR)
        
        private partial class GPlateCBB_VM_Zone16 : RegionZoneViewModel
        {
    
            /// <summary>
            /// The field appears only while the connection reports id 491 active. The property is
            /// read again whenever the editor refreshes.
            /// </summary>
            [PropertyVisible(EditorPropertyID.ULBrace_Claw_Bolts_bolt_VertSlot)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_VertSlot =>
                  mConnection.IsActive(EditorPropertyID.ULBrace_Claw_Bolts_bolt_VertSlot);
            /// <summary>
            /// The first argument is the data id. It must match the id in the PropertyVisible
            /// attribute and in IsActive, or the field is shown or hidden by the wrong rule.
            /// QuantitySpecifications gives the default shown with its unit, here 40 mm.
            /// </summary>
            [Property(492, "LABEL_SER_00000194", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 60, IsLeading = false), QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_Claw_Leh
            {
                get
                {
                    return mConnection.ULBrace_Claw_Leh;
                }
                // The equality check keeps an unchanged value from raising change events. This
                // avoids redundant refreshes and loops between the editor and the model.
                set
                {
                    // if the variable is the same with the old one, do not need to do anything.
                    if (mConnection.ULBrace_Claw_Leh == value)
                    {
                        return;
                    }
                    // otherwise notify property changed.
                    mConnection.ULBrace_Claw_Leh = value;
                    // Notification comes after the model is written, so listeners that read back
                    // see the new value. The refresh can change which IDs are active.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This visibility flag is paired with data id 492 and follows the same activity rule
            /// as the other fields.
            /// </summary>
            [PropertyVisible(492)]
            public bool IsVisibleULBrace_Claw_Leh =>
                  mConnection.IsActive(492);
            [Property(493, "LABEL_SER_0000022A", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 61, IsLeading = false), QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_Claw_Lev
            {
                get
                {
                    return mConnection.ULBrace_Claw_Lev;
                }
                set
                {
                    // if the variable is the same with the old one, do not need to do anything.
                    if (mConnection.ULBrace_Claw_Lev == value)
                    {
                        return;
                    }
                    // otherwise notify property changed.
                    mConnection.ULBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(493)]
            public bool IsVisibleULBrace_Claw_Lev =>
                  mConnection.IsActive(493);
            /// <summary>
            /// Eccentricity defaults to 0.0 mm here, which means no offset unless the user enters
            /// one.
            /// </summary>
            [Property(494, "LABEL_SER_00000174", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "ConnEccCBB", OrderIndex = 62, IsLeading = false), QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_Claw_Ecc
            {
                get
                {
                    return mConnection.ULBrace_Claw_Ecc;
                }
                set
                {
                    // if the variable is the same with the old one, do not need to do anything.
                    if (mConnection.ULBrace_Claw_Ecc == value)
                    {
                        return;
                    }
                    // otherwise notify property changed.
                    mConnection.ULBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(494)]
            public bool IsVisibleULBrace_Claw_Ecc =>
                  mConnection.IsActive(494);
            /// <summary>
            /// The material is stored as a plain name string. The value is compared by string
            /// equality, so names that differ only in case count as a change.
            /// </summary>
            [Property(495, "LABEL_SER_00000033", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "MaterialAS-NZS", OrderIndex = 63, IsLeading = false)]
            public string ULBrace_Splice_Material
            {
                get
                {
                    return mConnection.ULBrace_Splice_Material;
                }
                set
                {
                    // if the variable is the same with the old one, do not need to do anything.
                    if (mConnection.ULBrace_Splice_Material == value)
                    {
                        return;
                    }
                    // otherwise notify property changed.
                    mConnection.ULBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(495)]
            public bool IsVisibleULBrace_Splice_Material =>
                  mConnection.IsActive(495);
            /// <summary>
            /// The PropertyValues id 496 points this list at the dropdown for property 496. The
            /// list is rebuilt on every read, so the captions follow the current UI language.
            /// </summary>
            [PropertyValues(496)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_PlatesComponentTypeList
            {
                get
                {
                    // The keys 0 and 1 are cast straight to PlateComponentType by the setter. They
                    // must stay equal to that enum's underlying values.
                    return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000043),new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000044)};
                }
            }
            /// <summary>
            /// The enum is shown to the editor as an int, so that it can be bound to the key list
            /// above.
            /// </summary>
            [Property(496, "LABEL_SER_000000C1", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "PlateComponentType", OrderIndex = 64, IsLeading = false)]
            public int ULBrace_Splice_PlatesComponentType
            {
                get
                {
                    // Convert.ToInt32 on an enum returns its underlying integer value, for example
                    // 1 for the member defined as 1.
                    return Convert.ToInt32(mConnection.ULBrace_Splice_PlatesComponentType);
                }
                set
                {
                    // if the variable is the same with the old one, do not need to do anything.
                    if ((int)mConnection.ULBrace_Splice_PlatesComponentType == value)
                    {
                        // The stored enum is compared as an int to the incoming key. A key with no
                        // named enum member would still be stored by the cast below.
                        return;
                    }
                    // otherwise notify property changed.
                    mConnection.ULBrace_Splice_PlatesComponentType = (PlateComponentType)value;
                    // Raising the change notification after the write can re-evaluate visibility
                    // for dependent IDs, such as the hole and slot fields.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(496)]
            public bool IsVisibleULBrace_Splice_PlatesComponentType =>
                  mConnection.IsActive(496);
            [Property(497, "LABEL_SER_0000003A", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsAS", OrderIndex = 65, IsLeading = false)]
            public string ULBrace_Splice_Bolts_bolt
            {
                get
                {
                    return mConnection.ULBrace_Splice_Bolts_bolt;
                }
                set
                {
                    // if the variable is the same with the old one, do not need to do anything.
                    if (mConnection.ULBrace_Splice_Bolts_bolt == value)
                    {
                        return;
                    }
                    // otherwise notify property changed.
                    mConnection.ULBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(497)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt =>
                  mConnection.IsActive(497);
            /// <summary>
            /// The column count is a plain int with no unit default. The rows and columns set up
            /// the bolt group.
            /// </summary>
            [Property(498, "LABEL_SER_00000191", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 66, IsLeading = false)]
            public int ULBrace_Splice_Bolts_ncol
            {
                get
                {
                    return mConnection.ULBrace_Splice_Bolts_ncol;
                }
                set
                {
                    // if the variable is the same with the old one, do not need to do anything.
                    if (mConnection.ULBrace_Splice_Bolts_ncol == value)
                    {
                        return;
                    }
                    // otherwise notify property changed.
                    mConnection.ULBrace_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(498)]
            public bool IsVisibleULBrace_Splice_Bolts_ncol =>
                  mConnection.IsActive(498);
            [Property(499, "LABEL_SER_00000192", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 67, IsLeading = false)]
            public int ULBrace_Splice_Bolts_nrow
            {
                get
                {
                    return mConnection.ULBrace_Splice_Bolts_nrow;
                }
                set
                {
                    // if the variable is the same with the old one, do not need to do anything.
                    if (mConnection.ULBrace_Splice_Bolts_nrow == value)
                    {
                        return;
                    }
                    // otherwise notify property changed.
                    mConnection.ULBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(499)]
            public bool IsVisibleULBrace_Splice_Bolts_nrow =>
                  mConnection.IsActive(499);
            /// <summary>
            /// Horizontal and vertical pitch both default to 70 mm. A 3 by 2 group at that pitch
            /// spans 140 mm by 70 mm between the outer bolt centres.
            /// </summary>
            [Property(500, "LABEL_SER_00000121", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 68, IsLeading = false), QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_Splice_Bolts_spaH
            {
                get
                {
                    return mConnection.ULBrace_Splice_Bolts_spaH;
                }
                set
                {
                    // if the variable is the same with the old one, do not need to do anything.
                    if (mConnection.ULBrace_Splice_Bolts_spaH == value)
                    {
                        return;
                    }
                    // otherwise notify property changed.
                    mConnection.ULBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(500)]
            public bool IsVisibleULBrace_Splice_Bolts_spaH =>
                  mConnection.IsActive(500);
            [Property(501, "LABEL_SER_00000193", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 69, IsLeading = false), QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_Splice_Bolts_spaV
            {
                get
                {
                    return mConnection.ULBrace_Splice_Bolts_spaV;
                }
                set
                {
                    // if the variable is the same with the old one, do not need to do anything.
                    if (mConnection.ULBrace_Splice_Bolts_spaV == value)
                    {
                        return;
                    }
                    // otherwise notify property changed.
                    mConnection.ULBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(501)]
            public bool IsVisibleULBrace_Splice_Bolts_spaV =>
                  mConnection.IsActive(501);
            [Property(502, "LABEL_SER_00000194", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 70, IsLeading = false), QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_Splice_Leh
            {
                get
                {
                    return mConnection.ULBrace_Splice_Leh;
                }
                set
                {
                    // if the variable is the same with the old one, do not need to do anything.
                    if (mConnection.ULBrace_Splice_Leh == value)
                    {
                        return;
                    }
                    // otherwise notify property changed.
                    mConnection.ULBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(502)]
            public bool IsVisibleULBrace_Splice_Leh =>
                  mConnection.IsActive(502);
            [Property(503, "LABEL_SER_00000195", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 71, IsLeading = false), QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_Splice_Lev
            {
                get
                {
                    return mConnection.ULBrace_Splice_Lev;
                }
                set
                {
                    // if the variable is the same with the old one, do not need to do anything.
                    if (mConnection.ULBrace_Splice_Lev == value)
                    {
                        return;
                    }
                    // otherwise notify property changed.
                    mConnection.ULBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(503)]
            public bool IsVisibleULBrace_Splice_Lev =>
                  mConnection.IsActive(503);
            /// <summary>
            /// The thickness is a Quantity, so its unit goes with the value. It defaults to 10 mm.
            /// </summary>
            [Property(504, "LABEL_SER_0000018B", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "GussetSplices", OrderIndex = 72, IsLeading = false), QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_Splice_t
            {
                get
                {
                    return mConnection.ULBrace_Splice_t;
                }
                set
                {
                    // if the variable is the same with the old one, do not need to do anything.
                    if (mConnection.ULBrace_Splice_t == value)
                    {
                        return;
                    }
                    // otherwise notify property changed.
                    mConnection.ULBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(504)]
            public bool IsVisibleULBrace_Splice_t =>
                  mConnection.IsActive(504);
            /// <summary>
            /// This key list feeds the dropdown for property 505.
            /// </summary>
            [PropertyValues(505)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    // Keys 0 to 3 are cast to HoleTypes in the setter. Reordering the entries
                    // changes which caption maps to which hole type.
                    return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000D),new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000E),new DisplayedKeyValuePair<int>(2, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000F),new DisplayedKeyValuePair<int>(3, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000010)};
                }
            }
            /// <summary>
            /// The hole type is stored as an enum but edited as an int key from the list above.
            /// </summary>
            [Property(505, "LABEL_SER_00000177", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "HoleSlotAllCodes", OrderIndex = 73, IsLeading = false)]
            public int ULBrace_Splice_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_HT);
                }
                set
                {
                    // if the variable is the same with the old one, do not need to do anything.
                    if ((int)mConnection.ULBrace_Splice_Bolts_bolt_HT == value)
                    {
                        return;
                    }
                    // otherwise notify property changed.
                    mConnection.ULBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(505)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt_HT =>
                  mConnection.IsActive(505);
            /// <summary>
            /// This two entry list feeds the slot direction dropdown for property 506.
            /// </summary>
            [PropertyValues(506)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Key 0 and key 1 become SlotDirection values through a direct cast. The
                    // captions are listed out of id order, so the order of the keys, not the order
                    // of the captions, is what decides the mapping.
                    return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005C),new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005B)};
                }
            }
            /// <summary>
            /// Slot direction is shown only when id 506 is active. This presumably depends on the
            /// hole type chosen above, but the rule lives in the connection.
            /// </summary>
            [Property(506, "LABEL_SER_00000178", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "HoleSlotAllCodes", OrderIndex = 74, IsLeading = false)]
            public int ULBrace_Splice_Bolts_bolt_VertSlot
            {
                get
                {
                    // The underlying enum value is returned so that it matches a key in the slot
                    // list.
                    return Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_VertSlot);
                }
                set
                {
                    // if the variable is the same with the old one, do not need to do anything.
                    if ((int)mConnection.ULBrace_Splice_Bolts_bolt_VertSlot == value)
                    {
                        return;
                    }
                    // otherwise notify property changed.
                    mConnection.ULBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(506)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt_VertSlot =>
                  mConnection.IsActive(506);
            /// <summary>
            /// The double splice option is a plain bool. Toggling it notifies, which can change
            /// which other IDs are active.
            /// </summary>
            [Property(507, "LABEL_SER_000001D1", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "GussetSplices", OrderIndex = 75, IsLeading = false)]
            public bool ULBrace_Splice_Double
            {
                get
                {
                    return mConnection.ULBrace_Splice_Double;
                }
                set
                {
                    // if the variable is the same with the old one, do not need to do anything.
                    if (mConnection.ULBrace_Splice_Double == value)
                    {
                        return;
                    }
                    // otherwise notify property changed.
                    mConnection.ULBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(507)]
            public bool IsVisibleULBrace_Splice_Double =>
                  mConnection.IsActive(507);
            /// <summary>
            /// The splice eccentricity uses the same label and group as the claw eccentricity but a
            /// separate data id, 508.
            /// </summary>
            [Property(508, "LABEL_SER_00000174", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "ConnEccCBB", OrderIndex = 76, IsLeading = false), QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_Splice_Ecc
            {
                get
                {
                    return mConnection.ULBrace_Splice_Ecc;
                }
                set
                {
                    // if the variable is the same with the old one, do not need to do anything.
                    if (mConnection.ULBrace_Splice_Ecc == value)
                    {
                        return;
                    }
                    // otherwise notify property changed.
                    mConnection.ULBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(508)]
            public bool IsVisibleULBrace_Splice_Ecc =>
                  mConnection.IsActive(508);
        }

        [PropertyGroup("LABEL_SER_00000050", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 0, 1)]
        [PropertyGroup("LABEL_SER_00000206", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 2, 17)]
        [PropertyGroup("LABEL_SER_000001A5", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 18, 19)]
        [PropertyGroup("LABEL_SER_000001A6", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 20, 23)]
        [PropertyGroup("LABEL_SER_000001A4", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 24, 36)]
        [PropertyGroup("LABEL_SER_000001A7", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 37, 49)]
        private partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
        {
            // prepare article factories for ULColCnx_SP_Material
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULColCnx_SP_Material;
            /// <summary>
            /// The number 513 ties this catalogue list to the property with the same id. The label
            /// string is the heading shown above the list.
            /// </summary>
            [PropertyArticleItemsValues(513, "LABEL_SER_00000053", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] ULColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // A null criteria array means the full list is wanted, with the factory's filter
                // applied only if one was given.
                if (Criteria == null)
                    return mArticleFactoryULColCnx_SP_Material.CreateCollection();
                // With exactly one criterion, only the first entry is passed on.
                if (Criteria.Length <= 1)
                    return mArticleFactoryULColCnx_SP_Material.CreateCollection(Criteria[0]);
                // With two or more criteria, only the first two are used. Any further entries are
                // ignored.
                return mArticleFactoryULColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            // prepare article factories for ULColCnx_SP_BP_bolts_bolt
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_SP_BP_bolts_bolt;
            /// <summary>
            /// This list is bound to id 514. The bolt factory has no filter, so every bolt in the
            /// catalogue can be offered.
            /// </summary>
            [PropertyArticleItemsValues(514, "LABEL_SER_0000003A", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] ULColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            // prepare article factories for ULColCnx_SP_SP_welds_Weld
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_SP_SP_welds_Weld;
            // prepare article factories for ULColCnx_DW_BP_welds_Weld
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_DW_BP_welds_Weld;
            // prepare article factories for ULColCnx_CA_Angle
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULColCnx_CA_Angle;
            // prepare article factories for ULColCnx_CA_Material
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULColCnx_CA_Material;
            // prepare article factories for ULColCnx_CA_SP_bolts_bolt
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_CA_SP_bolts_bolt;
            // prepare article factories for ULColCnx_CA_SP_welds_Weld
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_CA_SP_welds_Weld;
            // prepare article factories for ULColCnx_CA_BP_bolts_bolt
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_CA_BP_bolts_bolt;
            // prepare article factories for ULColCnx_CA_BP_welds_Weld
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_CA_BP_welds_Weld;
    
            /// <summary>
            /// This is the same connection object that the other zones read and write. Visibility
            /// and values come from it, and nothing in this zone is cached.
            /// </summary>
            private readonly ASConnectionDesign.Connections.IGPlateCBB mConnection;
            /// <summary>
            /// The database is kept here because the filter delegates look items up in it long
            /// after construction.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
    
            /// <summary>
            /// Returns true as soon as any one id in the zone is active and false only when none
            /// is. An empty id list would always give false.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The IDs 509 to 558 are the data IDs this zone covers. Keep the list in step when
                // a property is added to or removed from the zone, or the zone can report itself
                // inactive while a field it owns is active.
                foreach (int i in
                    new int[] {509, 510, 511, 512, 513, 514, 515, 516, 517, 518, 519, 520, 521, 522, 523, 524, 525, 526, 527, 528, 529, 530, 531, 532, 533, 534, 535, 536, 537, 538, 539, 540, 541, 542, 543, 544, 545, 546, 547, 548, 549, 550, 551, 552, 553, 554, 555, 556, 557, 558}
                )
                {
                    // The loop stops at the first active id, so the IDs after it are not queried.
                    if (mConnection.IsActive(i))
                        return true;
                }
                return false;
            }

            /// <summary>
            /// Both arguments are stored as they are given and used by every later call. A null
            /// database fails on the first factory built below.
            /// </summary>
            public GPlateCBB_VM_Zone17(ASConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                // This assignment must come before the factories are built. Their filter delegates
                // read mDatabase each time they test an item.
                mDatabase = Database;

                // Initialize article factories for ULColCnx_SP_Material
                mArticleFactoryULColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials,
                    delegate(string Item)
                    {
                        // Only materials of the general steel type are offered for this material
                        // choice. The lookup runs per candidate name, so the filter sees the
                        // current catalogue contents and not a copy taken here.
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    }
                );
                // Initialize article factories for ULColCnx_SP_BP_bolts_bolt
                mArticleFactoryULColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts
                );
                // Initialize article factories for ULColCnx_SP_SP_welds_Weld
                mArticleFactoryULColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds
                );
                // Initialize article factories for ULColCnx_DW_BP_welds_Weld
                mArticleFactoryULColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds
                );
                // Initialize article factories for ULColCnx_CA_Angle
                mArticleFactoryULColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(
                    mDatabase.Sections,
                    delegate(string Item)
                    {
                        return mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Angle;
                    }
                );
                // Initialize article factories for ULColCnx_CA_Material
                mArticleFactoryULColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials,
                    delegate(string Item)
                    {
                        // This is the same general steel filter as the one above. The two stay
                        // separate factories, so each material list can be changed without
                        // touching the other.
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    }
                );
                // Initialize article factories for ULColCnx_CA_SP_bolts_bolt
                mArticleFactoryULColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts
                );
                // Initialize article factories for ULColCnx_CA_SP_welds_Weld
                mArticleFactoryULColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds
                );
                // Initialize article factories for ULColCnx_CA_BP_bolts_bolt
                mArticleFactoryULColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts
                );
                // Initialize article factories for ULColCnx_CA_BP_welds_Weld
                mArticleFactoryULColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds
                );
            }
        }
        #endregion

    }
}
