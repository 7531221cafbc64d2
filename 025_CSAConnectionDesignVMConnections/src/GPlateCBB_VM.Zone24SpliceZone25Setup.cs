/*
 * Provides two property-grid zones of the GPlateCBB connection view model: one for the LRBrace
 * splice fields and one for the LRColCnx beam-to-column connector fields. Each editable property
 * reads straight from the shared mConnection model, and when the value really changes it writes
 * back and calls NotifyPropertiesChanged. Attribute metadata (field index, label key, string
 * resource type, OrderIndex, Html key) lays out each field, and each IsVisible property checks
 * mConnection.IsActive with the same index. Zone25 builds its filtered article factories once in
 * its constructor; its ArticleContent methods pass picker criteria to them, and IsAnyDataActive
 * scans a fixed block of 49 indices.
 */
namespace CSAConnectionDesignVM.Connections
{
    using System;
    using System.Linq;

    using CSAConnectionDesign.Connections;
    using CSAConnectionDesign.LanguageStrings;

    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Database;

    using ConnectionDesignFrameworkVM;
    using ConnectionDesignFrameworkVM.Database;

    using General.Core;
    using General.DesktopControls.PropertyEditor;

    using SteelFrameConnectionElements;

    using Bentley.Structural.Units;

    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region RegionZoneViewModel

        #region Zone fkFullStiff

        private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
        {
            #region Properties

            #region IsActive

            /// <summary>
            /// Each IsVisible property pairs with the editable property of the same EGPlateCBBIndex
            /// through PropertyVisible, so visibility is decided entirely by the model's IsActive
            /// result for that index and is read fresh on every get.
            /// </summary>
            [PropertyVisible((int)EGPlateCBBIndex.cnLRBrace_Splice_Bolts_ncol)]
            public bool IsVisibleLRBrace_Splice_Bolts_ncol
            {
                // No caching here, so a change in the model that switches another field on or off
                // shows up the next time this getter is read.
                get { return mConnection.IsActive((int)EGPlateCBBIndex.cnLRBrace_Splice_Bolts_ncol); }
            }

            [PropertyVisible((int)EGPlateCBBIndex.cnLRBrace_Splice_Bolts_nrow)]
            public bool IsVisibleLRBrace_Splice_Bolts_nrow
            {
                get { return mConnection.IsActive((int)EGPlateCBBIndex.cnLRBrace_Splice_Bolts_nrow); }
            }

            [PropertyVisible((int)EGPlateCBBIndex.cnLRBrace_Splice_Bolts_spaH)]
            public bool IsVisibleLRBrace_Splice_Bolts_spaH
            {
                get { return mConnection.IsActive((int)EGPlateCBBIndex.cnLRBrace_Splice_Bolts_spaH); }
            }

            [PropertyVisible((int)EGPlateCBBIndex.cnLRBrace_Splice_Bolts_spaV)]
            public bool IsVisibleLRBrace_Splice_Bolts_spaV
            {
                get { return mConnection.IsActive((int)EGPlateCBBIndex.cnLRBrace_Splice_Bolts_spaV); }
            }

            [PropertyVisible((int)EGPlateCBBIndex.cnLRBrace_Splice_Leh)]
            public bool IsVisibleLRBrace_Splice_Leh
            {
                get { return mConnection.IsActive((int)EGPlateCBBIndex.cnLRBrace_Splice_Leh); }
            }

            [PropertyVisible((int)EGPlateCBBIndex.cnLRBrace_Splice_Lev)]
            public bool IsVisibleLRBrace_Splice_Lev
            {
                get { return mConnection.IsActive((int)EGPlateCBBIndex.cnLRBrace_Splice_Lev); }
            }

            [PropertyVisible((int)EGPlateCBBIndex.cnLRBrace_Splice_t)]
            public bool IsVisibleLRBrace_Splice_t
            {
                get { return mConnection.IsActive((int)EGPlateCBBIndex.cnLRBrace_Splice_t); }
            }

            [PropertyVisible((int)EGPlateCBBIndex.cnLRBrace_Splice_Bolts_bolt_HT)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt_HT
            {
                get { return mConnection.IsActive((int)EGPlateCBBIndex.cnLRBrace_Splice_Bolts_bolt_HT); }
            }

            [PropertyVisible((int)EGPlateCBBIndex.cnLRBrace_Splice_Bolts_bolt_VertSlot)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive((int)EGPlateCBBIndex.cnLRBrace_Splice_Bolts_bolt_VertSlot); }
            }

            [PropertyVisible((int)EGPlateCBBIndex.cnLRBrace_Splice_Double)]
            public bool IsVisibleLRBrace_Splice_Double
            {
                get { return mConnection.IsActive((int)EGPlateCBBIndex.cnLRBrace_Splice_Double); }
            }

            [PropertyVisible((int)EGPlateCBBIndex.cnLRBrace_Splice_Ecc)]
            public bool IsVisibleLRBrace_Splice_Ecc
            {
                get { return mConnection.IsActive((int)EGPlateCBBIndex.cnLRBrace_Splice_Ecc); }
            }

            #endregion

            #region Layout

            /// <summary>
            /// The first argument ties this property to its EGPlateCBBIndex slot, which is the same
            /// index used by IsVisibleLRBrace_Splice_Bolts_nrow above. The label key resolves
            /// through CSAStrings, and OrderIndex 64 places it in the zone's field order.
            /// </summary>
            [Property((int)EGPlateCBBIndex.cnLRBrace_Splice_Bolts_nrow
                , "LABEL_SER_00000057"
                , typeof(CSAStrings)
                , OrderIndex = 64
                , Html = "BoltsGroupAS"
                , IsLeading = false)]
            public int LRBrace_Splice_Bolts_nrow
            {
                // The view model holds no copy of the value; the getter and setter both go
                // straight to mConnection.
                get { return mConnection.LRBrace_Splice_Bolts_nrow; }
                set
                {
                    // The equality guard means assigning the current value again neither touches
                    // the model nor raises a change notification. Every setter in both zones
                    // follows this same guard, assign, notify sequence.
                    if (mConnection.LRBrace_Splice_Bolts_nrow == value) return;
                    mConnection.LRBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The Quantity properties carry a unit-bearing specification string such as "70 mm" in
            /// QuantitySpecificationsAttribute. The spacing pair spaH and spaV, and the edge pair
            /// Leh and Lev, share the BoltsGroupAS Html key with the bolt row count.
            /// </summary>
            [Property((int)EGPlateCBBIndex.cnLRBrace_Splice_Bolts_spaH
                , "LABEL_SER_00000058"
                , typeof(CSAStrings)
                , OrderIndex = 65
                , Html = "BoltsGroupAS"
                , IsLeading = false)]
            [QuantitySpecificationsAttribute("70 mm")]
            public Quantity LRBrace_Splice_Bolts_spaH
            {
                get { return mConnection.LRBrace_Splice_Bolts_spaH; }
                set
                {
                    // The comparison uses Quantity's equality, so a value that compares equal to
                    // the stored one leaves the model untouched.
                    if (mConnection.LRBrace_Splice_Bolts_spaH == value) return;
                    mConnection.LRBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [Property((int)EGPlateCBBIndex.cnLRBrace_Splice_Bolts_spaV
                , "LABEL_SER_00000059"
                , typeof(CSAStrings)
                , OrderIndex = 66
                , Html = "BoltsGroupAS"
                , IsLeading = false)]
            [QuantitySpecificationsAttribute("70 mm")]
            public Quantity LRBrace_Splice_Bolts_spaV
            {
                get { return mConnection.LRBrace_Splice_Bolts_spaV; }
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_spaV == value) return;
                    mConnection.LRBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [Property((int)EGPlateCBBIndex.cnLRBrace_Splice_Leh
                , "LABEL_SER_0000005A"
                , typeof(CSAStrings)
                    , OrderIndex = 67
                , Html = "BoltsGroupAS"
                , IsLeading = false)]
            [QuantitySpecificationsAttribute("40 mm")]
            public Quantity LRBrace_Splice_Leh
            {
                get { return mConnection.LRBrace_Splice_Leh; }
                set
                {
                    if (mConnection.LRBrace_Splice_Leh == value) return;
                    mConnection.LRBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [Property((int)EGPlateCBBIndex.cnLRBrace_Splice_Lev
                , "LABEL_SER_0000005B"
                , typeof(CSAStrings)
                , OrderIndex = 68
                , Html = "BoltsGroupAS"
                , IsLeading = false)]
            [QuantitySpecificationsAttribute("40 mm")]
            public Quantity LRBrace_Splice_Lev
            {
                get { return mConnection.LRBrace_Splice_Lev; }
                set
                {
                    if (mConnection.LRBrace_Splice_Lev == value) return;
                    mConnection.LRBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The plate thickness moves to the GussetSplices Html key, unlike the bolt layout
            /// fields before it, while OrderIndex continues the sequence at 69.
            /// </summary>
            [Property((int)EGPlateCBBIndex.cnLRBrace_Splice_t
                , "LABEL_DEP_00000105" //gusset splices
                , typeof(CSAStrings)
                , OrderIndex = 69
                , Html = "GussetSplices"
                , IsLeading = false)]
            [QuantitySpecificationsAttribute("10 mm")]
            public Quantity LRBrace_Splice_t
            {
                get { return mConnection.LRBrace_Splice_t; }
                set
                {
                    if (mConnection.LRBrace_Splice_t == value) return;
                    mConnection.LRBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues uses the same index as LRBrace_Splice_Bolts_bolt_HT below, so this
            /// array supplies the dropdown choices for that int property.
            /// </summary>
            [PropertyValues((int)EGPlateCBBIndex.cnLRBrace_Splice_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    // Each key is a HoleTypes value cast to int, which is the same int the bolt_HT
                    // getter returns. A chosen key therefore round-trips through the setter's cast
                    // back to HoleTypes. The array is rebuilt on every read, so label text comes
                    // from CSAStrings at that moment.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C),
                            new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                            new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                            new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }

            /// <summary>
            /// The model stores a HoleTypes enum but the grid binds an int, so the getter and
            /// setter convert between the two.
            /// </summary>
            [Property((int)EGPlateCBBIndex.cnLRBrace_Splice_Bolts_bolt_HT
                , "LABEL_SER_00000023"
                , typeof(CSAStrings)
                , OrderIndex = 70
                , Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int LRBrace_Splice_Bolts_bolt_HT
            {
                // Convert.ToInt32 on the enum yields its underlying number, for example the int
                // listed for HoleTypes.Oversize in the list above.
                get { return Convert.ToInt32(mConnection.LRBrace_Splice_Bolts_bolt_HT); }
                set
                {
                    // The comparison is done on the int form so that it matches what the dropdown
                    // hands back.
                    if ((int)mConnection.LRBrace_Splice_Bolts_bolt_HT == value) return;
                    // The incoming int is cast directly to HoleTypes; the dropdown only offers the
                    // four keys listed above.
                    mConnection.LRBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This list pairs with LRBrace_Splice_Bolts_bolt_VertSlot through the shared index.
            /// Horizontal and Vertical keys are SlotDirection values cast to int.
            /// </summary>
            [PropertyValues((int)EGPlateCBBIndex.cnLRBrace_Splice_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000068),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000067)
                    };
                }
            }

            /// <summary>
            /// This property uses the same int-to-enum bridge as bolt_HT, but over SlotDirection,
            /// and shares the HoleSlotAllCodes Html key with it.
            /// </summary>
            [Property((int)EGPlateCBBIndex.cnLRBrace_Splice_Bolts_bolt_VertSlot
                , "LABEL_SER_00000024"
                , typeof(CSAStrings)
                , OrderIndex = 71
                , Html = "HoleSlotAllCodes"
                , IsLeading = false)]
            public int LRBrace_Splice_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LRBrace_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    // The comparison is done in int form, like the hole type setter, before
                    // casting back to SlotDirection.
                    if ((int)mConnection.LRBrace_Splice_Bolts_bolt_VertSlot == value) return;
                    mConnection.LRBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This is a plain bool passthrough, with OrderIndex 72 placing it after the hole and
            /// slot choices.
            /// </summary>
            [Property((int)EGPlateCBBIndex.cnLRBrace_Splice_Double
                , "LABEL_DEP_00000161" //dbl lap splice
                , typeof(CSAStrings)
                , OrderIndex = 72
                , Html = "GussetSplices"
                , IsLeading = false)]
            public bool LRBrace_Splice_Double
            {
                get { return mConnection.LRBrace_Splice_Double; }
                set
                {
                    if (mConnection.LRBrace_Splice_Double == value) return;
                    mConnection.LRBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The eccentricity field closes Zone24 at OrderIndex 73. Its
            /// QuantitySpecificationsAttribute string is "0.0 mm".
            /// </summary>
            [Property((int)EGPlateCBBIndex.cnLRBrace_Splice_Ecc
                , "LABEL_SER_00000020" //conn. eccentricity
                , typeof(CSAStrings)
                , OrderIndex = 73
                , Html = "ConnEccCBB"
                , IsLeading = false)]
            [QuantitySpecificationsAttribute("0.0 mm")]
            public Quantity LRBrace_Splice_Ecc
            {
                get { return mConnection.LRBrace_Splice_Ecc; }
                set
                {
                    if (mConnection.LRBrace_Splice_Ecc == value) return;
                    // The write goes straight to the model; any effect on other fields' IsActive
                    // state is only seen after NotifyPropertiesChanged.
                    mConnection.LRBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            #endregion

            #endregion
        }

        #endregion

        #region Zone General + Bbolts + Brace End + Sp + Welds

        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 1)]
        [PropertyGroup("LABEL_MAR_00000001", typeof(CSAStrings), 2, 16)]
        [PropertyGroup("LABEL_SER_0000006F", typeof(CSAStrings), 17, 18)]
        [PropertyGroup("LABEL_SER_00000070", typeof(CSAStrings), 19, 22)]
        [PropertyGroup("LABEL_SER_00000069", typeof(CSAStrings), 23, 35)]
        [PropertyGroup("LABEL_SER_00000071", typeof(CSAStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone25 : RegionZoneViewModel
        {
            #region Private

            /* Beam-To-Column Interface Connector */

            #region SpliceCnx

            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// The database is kept because the filter lambdas built in the constructor capture it
            /// and index into its tables when the factories evaluate them.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Each picker has its own factory instance, even where two hold the same table and
            /// filter, such as the three weld factories on mDatabase.Welds. These fields are
            /// assigned only in the constructor.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRColCnx_SP_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_DW_BP_welds_Weld;

            #endregion

            #region Clip Angle Only

            /// <summary>
            /// These factories back the clip-angle pickers, one each for angle section, material,
            /// and bolts and welds on the SP and BP sides.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRColCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRColCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_CA_BP_welds_Weld;

            #endregion

            #endregion

            #region Constructor

            /// <summary>
            /// Both arguments are stored before any factory is built, because the material and
            /// section filter lambdas read mDatabase.
            /// </summary>
            public GPlateCBB_VM_Zone25(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The predicate keeps only materials whose MaterialType is Steel, looking each
                // item up by key in mDatabase.Materials.
                mArticleFactoryLRColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials,
                    (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

                // The bolt and weld factories are given null where the material and section
                // factories are given a predicate.
                mArticleFactoryLRColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLRColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                // The angle picker accepts sections whose Shape is either SectionShapes.Angle or
                // SectionShapes.L, so both shape codes appear in the list.
                mArticleFactoryLRColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections
                    , (Item) => (mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.L));
                mArticleFactoryLRColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials,
                    (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

                mArticleFactoryLRColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLRColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            #endregion

            #region Methods

            /// <summary>
            /// Enumerable.Range(start, 49) yields start through start + 48, beginning at
            /// cnLRColCnx_ClipType. This relies on the zone's fields occupying 49 consecutive
            /// EGPlateCBBIndex values from that member. The count 49 matches the 0 to 48 span of
            /// the PropertyGroup bounds on this class.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                //Report whether any data of this zone is active
                foreach (int BIndex in Enumerable.Range((int)EGPlateCBBIndex.cnLRColCnx_ClipType, 49))
                {
                    // The scan stops at the first active index; for example, if only start + 3 is
                    // active, it returns true after four checks.
                    if (mConnection.IsActive(BIndex)) return true;
                }

                // This is reached only when none of the 49 indices is active.
                return false;
            }

            #endregion

            #region Layout

            #region Beam-To-Column Interface Connector

            /// <summary>
            /// OrderIndex 0 puts the connector type first, inside the first PropertyGroup range of
            /// 0 to 1.
            /// </summary>
            [Property((int)EGPlateCBBIndex.cnLRColCnx_ClipType
                , "LABEL_MAR_00000024" //type
                , typeof(CSAStrings)
                , OrderIndex = 0
                , Html = "BeamToColumnInterfaceConnector"
                , IsLeading = false)]
            public int LRColCnx_ClipType
            {
                // The GussetConnectorType enum is exposed to the grid as its int value, and the
                // setter casts it back the same way as the hole type properties.
                get { return Convert.ToInt32(mConnection.LRColCnx_ClipType); }
                set
                {
                    // An equal int returns early, so reselecting the current connector type raises
                    // no notification.
                    if ((int)mConnection.LRColCnx_ClipType == value) return;
                    mConnection.LRColCnx_ClipType = (GussetConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            #endregion

            #region SpliceCnx

            /// <summary>
            /// PropertyArticleItemsValues binds this method to the material picker of its index.
            /// The grid calls it with lookup criteria to get the NameImagePair entries to show.
            /// </summary>
            [PropertyArticleItemsValues((int)EGPlateCBBIndex.cnLRColCnx_SP_Material
                , "LABEL_DEP_0000004D"
                , typeof(CSAStrings))]
            public NameImagePair[] LRColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // A null Criteria asks the factory for its collection with no criteria.
                if (Criteria == null) return mArticleFactoryLRColCnx_SP_Material.CreateCollection();
                // When Criteria is not null it must hold at least one element, because Criteria[0]
                // is read even when the length is 1. Only the first two elements are passed on, so
                // with three or more, the rest are ignored.
                return Criteria.Length <= 1 ? mArticleFactoryLRColCnx_SP_Material.CreateCollection(Criteria[0]) : mArticleFactoryLRColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This method follows the same null, one-criterion or two-criteria dispatch as the
            /// material method, over the bolt factory built without a filter.
            /// </summary>
            [PropertyArticleItemsValues((int)EGPlateCBBIndex.cnLRColCnx_SP_BP_bolts_bolt
                , "LABEL_DEP_00000030" //bolt
                , typeof(CSAStrings))]
            public NameImagePair[] LRColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection();
                return Criteria.Length <= 1 ? mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]) : mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The splice plate weld list uses its own factory over mDatabase.Welds, separate from
            /// the DW and CA weld factories.
            /// </summary>
            [PropertyArticleItemsValues((int)EGPlateCBBIndex.cnLRColCnx_SP_SP_welds_Weld
                , "LABEL_DEP_00000051" //weld
                , typeof(CSAStrings))]
            public NameImagePair[] LRColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection();
                return Criteria.Length <= 1 ? mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]) : mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region Double-Row (Welded to Plate)

            /// <summary>
            /// The double-row welded connector's weld picker is served by the DW factory with the
            /// same criteria dispatch.
            /// </summary>
            [PropertyArticleItemsValues((int)EGPlateCBBIndex.cnLRColCnx_DW_BP_welds_Weld
                , "LABEL_DEP_00000051" //weld
                , typeof(CSAStrings))]
            public NameImagePair[] LRColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection();
                return Criteria.Length <= 1 ? mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]) : mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region Clip Angle

            /// <summary>
            /// The angle picker's entries come only from sections passing the Angle or L shape
            /// filter set in the constructor.
            /// </summary>
            [PropertyArticleItemsValues((int)EGPlateCBBIndex.cnLRColCnx_CA_Angle
                , "LABEL_DEP_0000004C" //angle
                , typeof(CSAStrings))]
            public NameImagePair[] LRColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                // Passing null criteria gives the factory's collection with no criteria, which
                // still goes through that shape predicate.
                if (Criteria == null) return mArticleFactoryLRColCnx_CA_Angle.CreateCollection();
                return Criteria.Length <= 1 ? mArticleFactoryLRColCnx_CA_Angle.CreateCollection(Criteria[0]) : mArticleFactoryLRColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The clip-angle material list uses the same steel-only predicate as the splice
            /// material list, but through its own factory.
            /// </summary>
            [PropertyArticleItemsValues((int)EGPlateCBBIndex.cnLRColCnx_CA_Material
                , "LABEL_DEP_0000004D"
                , typeof(CSAStrings))]
            public NameImagePair[] LRColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRColCnx_CA_Material.CreateCollection();
                return Criteria.Length <= 1 ? mArticleFactoryLRColCnx_CA_Material.CreateCollection(Criteria[0]) : mArticleFactoryLRColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This is the bolt list for the clip angle's SP side, with the same criteria handling
            /// as the other pickers.
            /// </summary>
            [PropertyArticleItemsValues((int)EGPlateCBBIndex.cnLRColCnx_CA_SP_bolts_bolt
                , "LABEL_DEP_00000030" //bolt
                , typeof(CSAStrings))]
            public NameImagePair[] LRColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection();
                return Criteria.Length <= 1 ? mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]) : mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This is the weld list for the clip angle's SP side, drawn from mDatabase.Welds.
            /// </summary>
            [PropertyArticleItemsValues((int)EGPlateCBBIndex.cnLRColCnx_CA_SP_welds_Weld
                , "LABEL_DEP_00000051" //weld
                , typeof(CSAStrings))]
            public NameImagePair[] LRColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection();
                return Criteria.Length <= 1 ? mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]) : mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This is the bolt list for the clip angle's BP side, from a factory separate from the
            /// SP-side bolt factory.
            /// </summary>
            [PropertyArticleItemsValues((int)EGPlateCBBIndex.cnLRColCnx_CA_BP_bolts_bolt
                , "LABEL_DEP_00000030" //bolt
                , typeof(CSAStrings))]
            public NameImagePair[] LRColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection();
                return Criteria.Length <= 1 ? mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]) : mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This is the last picker in the zone, the BP-side clip angle weld list.
            /// </summary>
            [PropertyArticleItemsValues((int)EGPlateCBBIndex.cnLRColCnx_CA_BP_welds_Weld
                , "LABEL_DEP_00000051" //weld
                , typeof(CSAStrings))]
            public NameImagePair[] LRColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // As in every ArticleContent method here, a null array returns the collection with
                // no criteria, and a non-null array needs a first element.
                if (Criteria == null) return mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection();
                return Criteria.Length <= 1 ? mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]) : mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #endregion
        }

        #endregion

        #endregion
    }
}
