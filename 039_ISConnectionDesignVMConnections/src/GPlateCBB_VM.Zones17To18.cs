/*
 * Adds two nested zone view models to GPlateCBB_VM that expose the connection's values to a
 * property editor. Each property carries a numeric id in its Property attribute, and a matching
 * PropertyVisible member passes that id to mConnection.IsActive to show or hide the field. Every
 * setter follows the same order: compare with the stored value, write through to the connection,
 * then call NotifyPropertiesChanged. Zone 18 takes the connection and the database in its
 * constructor and builds article factories that feed its material, bolt, weld and angle selection
 * lists. Its PropertyGroup ranges run 0–1, 2–16, 17–18, 19–22, 23–35 and 36–48, with no gaps or
 * overlaps.
 */
namespace ISConnectionDesignVM.Connections
{
    using System;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFrameworkVM;
    using ConnectionDesignFrameworkVM.Database;
    using General.Core;
    using General.DesktopControls.PropertyEditor;
    using Bentley.Structural.Units;
    using ISConnectionDesign.Connections;
    using ISConnectionDesign.LanguageStrings;
    using SteelFrameConnectionElements;

    public partial class GPlateCBB_VM : IConnectionViewModel
    {
		#region Zone17
		private partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
        {
            /// <summary>
            /// Each Zone 17 property pairs a Property id with a PropertyVisible member of the same
            /// id. The id here, 533, is also the argument to IsActive, so the field is visible only
            /// while the connection reports 533 as active. OrderIndex values run 40 through 48 in
            /// this zone.
            /// </summary>
            [Property(533, "LABEL_SER_000001A5", typeof(ISStrings), Html = "BoltGroupEN", OrderIndex = 40, IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_nrow
            {
                // The getter reads straight from the connection and keeps no copy, so the editor
                // always shows what the connection holds at the moment of the read.
                get => mConnection.ULColCnx_CA_BP_bolts_nrow;
                set
                {
                    // Writing the current value again returns early. It then neither touches the
                    // connection nor raises NotifyPropertiesChanged, which keeps repeated edits
                    // from firing extra change notifications.
                    if (mConnection.ULColCnx_CA_BP_bolts_nrow == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_nrow = value;
                    // The notification comes after the write, so any listener that reads a
                    // property back sees the new value.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is computed on every read and never stored, so it follows the
            /// connection's current active state for id 533.
            /// </summary>
            [PropertyVisible(533)]
            public bool IsVisibleULColCnx_CA_BP_bolts_nrow => mConnection.IsActive(533);

            [Property(534, "LABEL_SER_000001A6", typeof(ISStrings), Html = "BoltGroupEN", OrderIndex = 41, IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_ncol
            {
                get => mConnection.ULColCnx_CA_BP_bolts_ncol;
                set
                {
                    if (mConnection.ULColCnx_CA_BP_bolts_ncol == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(534)]
            public bool IsVisibleULColCnx_CA_BP_bolts_ncol => mConnection.IsActive(534);

            [Property(535, "LABEL_SER_000001A7", typeof(ISStrings), Html = "BoltGroupEN", OrderIndex = 42, IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity ULColCnx_CA_BP_bolts_spaH
            {
                get => mConnection.ULColCnx_CA_BP_bolts_spaH;
                set
                {
                    // For Quantity values, the early return uses Quantity's == operator, so what
                    // counts as unchanged depends on that type's equality.
                    if (mConnection.ULColCnx_CA_BP_bolts_spaH == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(535)]
            public bool IsVisibleULColCnx_CA_BP_bolts_spaH => mConnection.IsActive(535);

            [Property(536, "LABEL_SER_000001A8", typeof(ISStrings), Html = "BoltGroupEN", OrderIndex = 43, IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity ULColCnx_CA_BP_bolts_spaV
            {
                get => mConnection.ULColCnx_CA_BP_bolts_spaV;
                set
                {
                    if (mConnection.ULColCnx_CA_BP_bolts_spaV == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(536)]
            public bool IsVisibleULColCnx_CA_BP_bolts_spaV => mConnection.IsActive(536);

            [Property(537, "LABEL_SER_000001AC", typeof(ISStrings), Html = "BoltGroupEN", OrderIndex = 44, IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity ULColCnx_CA_BP_Leh
            {
                get => mConnection.ULColCnx_CA_BP_Leh;
                set
                {
                    if (mConnection.ULColCnx_CA_BP_Leh == value) return;
                    mConnection.ULColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(537)]
            public bool IsVisibleULColCnx_CA_BP_Leh => mConnection.IsActive(537);

            [Property(538, "LABEL_SER_000001AA", typeof(ISStrings), Html = "BoltGroupEN", OrderIndex = 45, IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity ULColCnx_CA_BP_Lev
            {
                get => mConnection.ULColCnx_CA_BP_Lev;
                set
                {
                    if (mConnection.ULColCnx_CA_BP_Lev == value) return;
                    mConnection.ULColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(538)]
            public bool IsVisibleULColCnx_CA_BP_Lev => mConnection.IsActive(538);

            [Property(539, "LABEL_SER_000001E6", typeof(ISStrings), Html = "FilletWeldEN", OrderIndex = 46, IsLeading = false)]
            public string ULColCnx_CA_BP_welds_Weld
            {
                get => mConnection.ULColCnx_CA_BP_welds_Weld;
                set
                {
                    // String == compares contents, so an equal string with a different reference
                    // still returns early, and null against null also counts as unchanged.
                    if (mConnection.ULColCnx_CA_BP_welds_Weld == value) return;
                    mConnection.ULColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(539)]
            public bool IsVisibleULColCnx_CA_BP_welds_Weld => mConnection.IsActive(539);

            [Property(540, "LABEL_SER_00000039", typeof(ISStrings), Html = "FilletWeldEN", OrderIndex = 47, IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity ULColCnx_CA_BP_welds_Weld_Size
            {
                get => mConnection.ULColCnx_CA_BP_welds_Weld_Size;
                set
                {
                    if (mConnection.ULColCnx_CA_BP_welds_Weld_Size == value) return;
                    mConnection.ULColCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(540)]
            public bool IsVisibleULColCnx_CA_BP_welds_Weld_Size => mConnection.IsActive(540);

            [Property(541, "LABEL_SER_000001AE", typeof(ISStrings), Html = "LengthCnx", OrderIndex = 48, IsLeading = false)]
            [QuantitySpecifications("200.0 mm")]
            public Quantity ULColCnx_CA_SP_L
            {
                get => mConnection.ULColCnx_CA_SP_L;
                set
                {
                    if (mConnection.ULColCnx_CA_SP_L == value) return;
                    mConnection.ULColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Last field of Zone 17, at OrderIndex 48. Its visibility, like the rest of the zone,
            /// depends only on its own id, 541.
            /// </summary>
            [PropertyVisible(541)]
            public bool IsVisibleULColCnx_CA_SP_L => mConnection.IsActive(541);
        }
		#endregion

		#region Zone18
		[PropertyGroup("LABEL_SER_000000CC", typeof(ISStrings),  0,  1)]
		[PropertyGroup("LABEL_SER_0000016D", typeof(ISStrings),  2, 16)]
		[PropertyGroup("LABEL_SER_000001F8", typeof(ISStrings), 17, 18)]
		[PropertyGroup("LABEL_SER_000001F0", typeof(ISStrings), 19, 22)]
		[PropertyGroup("LABEL_SER_000000A8", typeof(ISStrings), 23, 35)]
		[PropertyGroup("LABEL_SER_000001F9", typeof(ISStrings), 36, 48)]
		private partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection that every Zone 18 property reads and writes. Its IsActive answers
            /// both the visibility members and IsAnyDataActive.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// The database is kept so the filter lambdas built in the constructor can look items
            /// up in it each time a filter runs.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Each article list has its own factory, even where two lists use the same catalogue
            /// and the same filter argument, as the four weld factories do. Each ArticleContent
            /// method uses only its own factory.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBeamCnx_SP_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBeamCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_DW_BP_welds_Weld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBeamCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBeamCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBeamCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBeamCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_CA_BP_welds_Weld;

            public GPlateCBB_VM_Zone18(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // mDatabase must be assigned before the factories are built. Each factory takes
                // its catalogue from mDatabase, and the steel and angle lambdas read it again
                // whenever they run.
                mConnection = Connection;
                mDatabase = Database;
                // The material filter keeps an item only when its MaterialType in
                // mDatabase.Materials is Steel. The CA material factory below applies the same
                // test to its own list.
                mArticleFactoryULBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Bolt and weld factories get null as the filter argument. The material and angle
                // factories are the only ones that pass a predicate.
                mArticleFactoryULBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryULBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // The angle list admits only angle (L) sections from the section catalogue.
                mArticleFactoryULBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.L);
                mArticleFactoryULBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryULBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryULBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            public override bool IsAnyDataActive()
            {
                // Zone 18 counts as having data when any of its IDs, 542 through 590, is active.
                // This list has to match the Property IDs declared in the zone, or a zone with
                // only unlisted fields will report itself empty.
                foreach (int Item in new int[] { 542, 543, 544, 545, 546, 547, 548, 549, 550, 551, 552, 553, 554, 555, 556, 557, 558, 559, 560, 561, 562, 563, 564, 565, 566, 567, 568, 569, 570, 571, 572, 573, 574, 575, 576, 577, 578, 579, 580, 581, 582, 583, 584, 585, 586, 587, 588, 589, 590 })
                {
                    // The loop returns at the first active id, so the order of the list only
                    // changes how soon it stops. A zone with every id inactive checks all 49 ids
                    // and returns false.
                    if (mConnection.IsActive(Item))
                        return true;
                }
                return false;
            }

            /// <summary>
            /// The id 545 ties this list to the property with the same id. The other article lists
            /// pair their IDs the same way.
            /// </summary>
            [PropertyArticleItemsValues(545, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] ULBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // Criteria selects the overload: null calls CreateCollection with no arguments,
                // two or more elements pass the first two, and exactly one element is passed
                // alone. For example, {"a","b","c"} has Length 3, so CreateCollection("a","b")
                // runs and "c" is ignored. An empty array is not null and has Length 0, so it
                // reaches Criteria[0] and throws IndexOutOfRangeException; callers must send null
                // rather than an empty array.
                if(Criteria == null)
                    return mArticleFactoryULBeamCnx_SP_Material.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryULBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
                return mArticleFactoryULBeamCnx_SP_Material.CreateCollection(Criteria[0]);
            }

            [PropertyArticleItemsValues(546, "LABEL_SER_00000093", typeof(ISStrings))]
            public NameImagePair[] ULBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Same three-way dispatch on Criteria as the material list, here using the factory
                // over mDatabase.Bolts.
                if(Criteria == null)
                    return mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                return mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
            }

            [PropertyArticleItemsValues(556, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] ULBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // Same dispatch, over this list's own weld factory.
                if(Criteria == null)
                    return mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                return mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
            }

            [PropertyArticleItemsValues(559, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] ULBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // Same dispatch, over the weld factory kept for id 559.
                if(Criteria == null)
                    return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
            }

            [PropertyArticleItemsValues(561, "LABEL_SER_00000061", typeof(ISStrings))]
            public NameImagePair[] ULBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                // Same dispatch; whatever the criteria are, the results come from a factory whose
                // filter admits only L-shaped sections.
                if(Criteria == null)
                    return mArticleFactoryULBeamCnx_CA_Angle.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryULBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
                return mArticleFactoryULBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
            }

            [PropertyArticleItemsValues(562, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] ULBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                // Same dispatch, over the second steel-only material factory, which is separate
                // from the one used for id 545.
                if(Criteria == null)
                    return mArticleFactoryULBeamCnx_CA_Material.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryULBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
                return mArticleFactoryULBeamCnx_CA_Material.CreateCollection(Criteria[0]);
            }

            [PropertyArticleItemsValues(567, "LABEL_SER_00000093", typeof(ISStrings))]
            public NameImagePair[] ULBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                // Same dispatch, over the bolt factory kept for id 567.
                if(Criteria == null)
                    return mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                return mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
            }

            [PropertyArticleItemsValues(576, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] ULBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // Same dispatch, over the weld factory kept for id 576.
                if(Criteria == null)
                    return mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                return mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
            }

            [PropertyArticleItemsValues(579, "LABEL_SER_00000093", typeof(ISStrings))]
            public NameImagePair[] ULBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Same dispatch, over the bolt factory kept for id 579.
                if(Criteria == null)
                    return mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                return mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
            }

            [PropertyArticleItemsValues(588, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] ULBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // Same dispatch, over the weld factory kept for id 588, the last article list in
                // this zone.
                if(Criteria == null)
                    return mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                return mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Exposes the GussetConnectorType enum as an int, so the editor can bind it to the
            /// integer keys offered by ULBeamCnx_ClipTypeList.
            /// </summary>
            [Property(542, "LABEL_SER_000001E8", typeof(ISStrings), Html = "GussetCnxTypeAS-NZS", OrderIndex = 0, IsLeading = false)]
            public int ULBeamCnx_ClipType
            {
                // Convert.ToInt32 on the enum returns its underlying numeric value, so a stored
                // (GussetConnectorType)2 reads back as 2.
                get => Convert.ToInt32(mConnection.ULBeamCnx_ClipType);
				set
                {
                    // The comparison uses the int form, and the value is then cast back to the
                    // enum. A C# cast does not check the value against the enum's members, so any
                    // int, including one outside 1 to 3, is stored as given.
                    if ((int)mConnection.ULBeamCnx_ClipType == value) return;
                    mConnection.ULBeamCnx_ClipType = (GussetConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(542)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_ClipTypeList
            {
                // A new three-entry array is built on every read. Keys 1, 2 and 3 are the ints the
                // setter casts to GussetConnectorType, each paired with a localized display
                // string.
                get => new DisplayedKeyValuePair<int>[3]
				{
					new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000007E),
					new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000007F),
					new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_00000075)
                };
            }
            /// <summary>
            /// The clip type dropdown is visible only while id 542 is active. That id is also the
            /// first one IsAnyDataActive checks.
            /// </summary>
            [PropertyVisible(542)]
            public bool IsVisibleULBeamCnx_ClipType => mConnection.IsActive(542);

            /// <summary>
            /// OrderIndex 0 and 1 put the clip type and this quantity first in the zone, inside the
            /// 0–1 range of the first PropertyGroup.
            /// </summary>
            [Property(543, "LABEL_SER_00000195", typeof(ISStrings), Html = "EndProjectionEN", OrderIndex = 1, IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Quantity ULBrace_GussetPlate_sB
            {
                get => mConnection.ULBrace_GussetPlate_sB;
				set
                {
                    // The same compare, write, notify order as every other setter. An equal
                    // Quantity leaves the connection untouched and raises no notification.
                    if (mConnection.ULBrace_GussetPlate_sB == value) return;
                    mConnection.ULBrace_GussetPlate_sB = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// As in Zone 17, visibility uses the same id, 543, as the Property attribute above it.
            /// </summary>
            [PropertyVisible(543)]
            public bool IsVisibleULBrace_GussetPlate_sB => mConnection.IsActive(543);
        }
		#endregion
    }
}
