/*
 * Presents part of an IGPlateCBB connection's editable data to a property editor through two
 * nested zone view models. GPlateCBB_VM_Zone10 binds the clip type and supplies article pick lists
 * of materials, bolts, welds and sections from the connection database. It builds each list's
 * factory once in its constructor and keeps it for the zone's lifetime. GPlateCBB_VM_Zone9 adds
 * two quantity properties whose visibility follows IsActive for ids 180 and 181. Every property
 * reads and writes the connection directly. Setters return early on an unchanged value and
 * otherwise raise NotifyPropertiesChanged, and the numeric ids in the attributes tie each member
 * to its label, group and active state.
 */
using System;
using Bentley.Structural.Units;
using General.DesktopControls.PropertyEditor;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFrameworkVM;
using General.Core;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Properties

        [PropertyGroup("LABEL_SCR_000001AF", typeof(AISCStrings), 0, 1)]//Default
        [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 2, 16)]//General

        [PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 17, 20)]//BoltsAISC
        [PropertyGroup("LABEL_SCR_000000E4", typeof(AISCStrings), 21, 33)]//ConnectionAISC
        [PropertyGroup("LABEL_SCR_00000098", typeof(AISCStrings), 34, 51)]//GussetBoltedEndPlateHTGirder
        [PropertyGroup("LABEL_SER_00000052", typeof(AISCStrings), 52, 59)]//GussetBoltedEndPlateSpliceClipsAISC   
        [PropertyGroup("LABEL_SCR_00000099", typeof(AISCStrings), 60, 67)]//GussetBoltedEndPlateBoltsAISC
        [PropertyGroup("LABEL_SER_00000053", typeof(AISCStrings), 68, 70)]//GussetBoltedEndPlateBoltsBottomFlangeAISC
        [PropertyGroup("LABEL_SER_00000054", typeof(AISCStrings), 71, 73)]//GussetBoltedEndPlateBoltsTopFlangeAISC
        [PropertyGroup("LABEL_SCR_000001E1", typeof(AISCStrings), 74, 76)]//Forces
        [PropertyGroup("LABEL_SER_00000055", typeof(AISCStrings), 77, 79)]//GussetBoltedEndPlateForcesInColumnColumnAISC

        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            #region Fields

            /// <summary>
            /// Holds the connection whose values the properties read and write. It is assigned once
            /// and is the same object IsAnyDataActive queries, so what the editor shows and what
            /// the zone reports as active come from one source.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Supplies the Materials, Bolts, Welds and Sections collections. Each factory is built
            /// over one of these, and the filter lambdas look entries up here again.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Each factory serves exactly one ArticleContent method below and is never reassigned
            /// after the constructor. The null initialisers only matter if a content method ran
            /// before construction finished.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLColCnx_SP_Material = null;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLColCnx_SP_BP_bolts_bolt = null;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLColCnx_SP_SP_welds_Weld = null;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLColCnx_CA_Angle = null;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLColCnx_CA_Material = null;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLColCnx_CA_SP_bolts_bolt = null;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLColCnx_CA_SP_welds_Weld = null;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLColCnx_CA_BP_bolts_bolt = null;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLColCnx_CA_BP_welds_Weld = null;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftColumnEndplateMaterial = null;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLeftColumnBeamTopFlangeWeld = null;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLeftColumnBeamBottomFlangeWeld = null;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLeftColumnWebShearWeld = null;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLeftColumnBolt = null;

            #endregion

            #region Constructors

            /// <summary>
            /// The constructor stores both arguments before building any factory, because the
            /// filter lambdas capture this and read mDatabase each time they run. Creating a
            /// factory here only sets up the list, so later database lookups happen when a
            /// collection is requested.
            /// </summary>
            public GPlateCBB_VM_Zone10(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;
                // The filter receives an item key and looks the entry up in mDatabase.Materials
                // again, keeping only entries whose MaterialType is Steel. The same steel rule is
                // repeated for the clip angle material and the end plate material factories.
                this.mArticleFactoryLColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, (Item =>
                {
                    return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                }
                ));
                // Bolt and weld factories get null instead of a predicate, so none of them carries
                // a condition of its own here.
                this.mArticleFactoryLColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
                this.mArticleFactoryLColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                // Angle picks are limited to sections shaped L or T. A section of any other shape
                // is excluded from this list even though it stays in mDatabase.Sections.
                this.mArticleFactoryLColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections, (Item =>
                {
                    return this.mDatabase.Sections[Item].Shape == SectionShapes.L || this.mDatabase.Sections[Item].Shape == SectionShapes.T;
                }
                ));
                this.mArticleFactoryLColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, (Item =>
                {
                    return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                }
                ));
                this.mArticleFactoryLColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
                this.mArticleFactoryLColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                this.mArticleFactoryLColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
                this.mArticleFactoryLColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                // The end plate material factory is separate from the two LColCnx material
                // factories although its filter is identical. Each pick list therefore has its own
                // factory instance.
                this.mArticleFactoryLeftColumnEndplateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, (Item =>
                {
                    return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                }
                ));
                this.mArticleFactoryLeftColumnBeamTopFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                this.mArticleFactoryLeftColumnBeamBottomFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                this.mArticleFactoryLeftColumnWebShearWeld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                this.mArticleFactoryLeftColumnBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
            }

            #endregion

            #region Methods

            /// <summary>
            /// Tells the region whether this zone has anything to show by asking the connection
            /// about each of its ids in turn. The result depends only on mConnection.IsActive, not
            /// on any value stored in this zone.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These IDs must stay in step with the PropertyAttribute and
                // PropertyArticleItemsValues IDs used below; an id used by a property but left out
                // here would not make the zone report active data.
                int[] tNumberList = new int[] {
                    182,
                    183,
                    184,
                    185,
                    186,
                    187,
                    188,
                    189,
                    190,
                    191,
                    192,
                    193,
                    194,
                    195,
                    196,
                    197,
                    198,
                    199,
                    200,
                    201,
                    202,
                    203,
                    204,
                    205,
                    206,
                    207,
                    208,
                    209,
                    210,
                    211,
                    212,
                    213,
                    214,
                    215,
                    216,
                    217,
                    218,
                    219,
                    220,
                    221,
                    222,
                    223,
                    224,
                    225,
                    226,
                    227,
                    228,
                    229,
                    230,
                    231,
                    232,
                    233,
                    234,
                    235,
                    236,
                    237,
                    238,
                    239,
                    240,
                    241,
                    242,
                    243,
                    244,
                    245,
                    246,
                    247,
                    248,
                    249,
                    250,
                    251,
                    252,
                    253,
                    254,
                    255,
                    256,
                    257,
                    258,
                    259,
                    260,
                    261};

                // The list covers IDs 182 through 261 inclusive, 80 IDs; the zone counts as having
                // data if any one of them is active, and the scan stops at the first hit, so an
                // empty zone costs 80 IsActive calls.
                foreach (int tNumber in tNumberList)
                {
                    // For example, if only id 230 (the end plate material) is active, the loop
                    // makes 49 calls, for ids 182 through 230, and then returns true.
                    if (this.mConnection.IsActive(tNumber)) return true;
                }
                // Reached only when every id in the list reports inactive, in which case the whole
                // zone can be treated as empty.
                return false;
            }

            #endregion Methods

            #region Properties

            /// <summary>
            /// Exposes the connection's GussetConnectorType as an int so the editor can match it
            /// against the keys of LColCnx_ClipTypeList, which shares id 182.
            /// </summary>
            [PropertyAttribute(182, "LABEL_SCR_0000017A", typeof(AISCStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
            public int LColCnx_ClipType
            {
                // Converting the enum to its underlying number gives 1, 2 or 4 for the choices
                // offered in the list below.
                get { return Convert.ToInt32(this.mConnection.LColCnx_ClipType); }
                // Comparing before writing keeps reselecting the current choice from firing
                // NotifyPropertiesChanged. A new value is cast straight back to
                // GussetConnectorType and stored on the connection.
                set { if (Convert.ToInt32(this.mConnection.LColCnx_ClipType) == value) { return; } this.mConnection.LColCnx_ClipType = (GussetConnectorType)Convert.ToInt32(value); NotifyPropertiesChanged(); }
            }

            /// <summary>
            /// The keys are not consecutive, 1, 2 and 4, so the editor must match by key and not by
            /// position in the array. The display text comes from AISCStrings each time the getter
            /// runs, because a new array is built on every call.
            /// </summary>
            [PropertyValues(182)]
            public DisplayedKeyValuePair<int>[] LColCnx_ClipTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[3]{
                                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000002),
                                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000003),
                                new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_SER_0000000B)
                        };
                }
            }

            /// <summary>
            /// Every ArticleContent method follows one pattern. A null Criteria asks the factory
            /// for its full collection, one element is passed as a single criterion, and any longer
            /// array passes only its first two elements. Callers must pass null or at least one
            /// element, because an empty array reaches the last branch and reading Criteria[0]
            /// throws IndexOutOfRangeException.
            /// </summary>
            [PropertyArticleItemsValues(185, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLColCnx_SP_Material.CreateCollection();
                else if (Criteria.Length == 1)
                    return this.mArticleFactoryLColCnx_SP_Material.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryLColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 186 shares the bolt label LABEL_SCR_0000007F with ids 205, 217 and 242, so the
            /// ids, not the labels, keep these four lists apart.
            /// </summary>
            [PropertyArticleItemsValues(186, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLColCnx_SP_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return this.mArticleFactoryLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld lists share LABEL_SCR_00000277 across ids 196, 214, 226, 235, 238 and 240. Each
            /// id is backed by its own factory field.
            /// </summary>
            [PropertyArticleItemsValues(196, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLColCnx_SP_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return this.mArticleFactoryLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Backed by the L or T section filter, so this list is the only one here drawn from
            /// mDatabase.Sections.
            /// </summary>
            [PropertyArticleItemsValues(199, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLColCnx_CA_Angle.CreateCollection();
                else if (Criteria.Length == 1)
                    return this.mArticleFactoryLColCnx_CA_Angle.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryLColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Material pick lists for ids 185, 200 and 230 all reuse LABEL_SCR_00000276 and the
            /// same steel-only rule.
            /// </summary>
            [PropertyArticleItemsValues(200, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLColCnx_CA_Material.CreateCollection();
                else if (Criteria.Length == 1)
                    return this.mArticleFactoryLColCnx_CA_Material.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryLColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Ids 205 and 217 each have their own bolt factory, so their pick lists are built
            /// independently even though their contents come from the same mDatabase.Bolts.
            /// </summary>
            [PropertyArticleItemsValues(205, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLColCnx_CA_SP_bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return this.mArticleFactoryLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Ids 214 and 226 likewise each keep a separate weld factory over mDatabase.Welds.
            /// </summary>
            [PropertyArticleItemsValues(214, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLColCnx_CA_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return this.mArticleFactoryLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(217, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLColCnx_CA_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return this.mArticleFactoryLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(226, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLColCnx_CA_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return this.mArticleFactoryLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Like every article id in this zone, 230 falls inside 182 to 261, so IsAnyDataActive
            /// takes this list into account.
            /// </summary>
            [PropertyArticleItemsValues(230, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LeftColumnEndplateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLeftColumnEndplateMaterial.CreateCollection();
                else if (Criteria.Length == 1)
                    return this.mArticleFactoryLeftColumnEndplateMaterial.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryLeftColumnEndplateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The top flange weld (235), bottom flange weld (238) and web shear weld (240) lists
            /// are built from three separate factories over the same weld collection.
            /// </summary>
            [PropertyArticleItemsValues(235, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LeftColumnBeamTopFlangeWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection();
                else if (Criteria.Length == 1)
                    return this.mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(238, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LeftColumnBeamBottomFlangeWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection();
                else if (Criteria.Length == 1)
                    return this.mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(240, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LeftColumnWebShearWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLeftColumnWebShearWeld.CreateCollection();
                else if (Criteria.Length == 1)
                    return this.mArticleFactoryLeftColumnWebShearWeld.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryLeftColumnWebShearWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Last pick list of the zone. Id 242 is still inside the range that IsAnyDataActive
            /// scans.
            /// </summary>
            [PropertyArticleItemsValues(242, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LeftColumnBoltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLeftColumnBolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return this.mArticleFactoryLeftColumnBolt.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryLeftColumnBolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion Properties
        }

        private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
        {
            #region Methods

            /// <summary>
            /// This Zone9 part adds ids 180 and 181, which lie just below Zone10's range and are
            /// therefore not counted by Zone10's IsAnyDataActive. It reads and writes the zone's
            /// mConnection field directly.
            /// </summary>
            [Property(180, "LABEL_SER_00000050", typeof(AISCStrings), OrderIndex = 78, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false),
             QuantitySpecifications("3 in")]
            public Quantity RightColumnOuterBottomBoltSpaV
            {
                // The Quantity is returned as the connection holds it, with no conversion made in
                // this getter.
                get { return this.mConnection.RightColumnOuterBottomBoltSpaV; }
                // Uses == on Quantity to detect an unchanged value. Equal values return before the
                // write, so no change notification is raised for them.
                set { if (this.mConnection.RightColumnOuterBottomBoltSpaV == value) { return; } this.mConnection.RightColumnOuterBottomBoltSpaV = value; NotifyPropertiesChanged(); }
            }

            /// <summary>
            /// Visibility is recomputed from the connection on every read, so it changes as soon as
            /// the connection's active state for id 180 changes.
            /// </summary>
            [PropertyVisible(180)]
            public bool IsVisibleRightColumnOuterBottomBoltSpaV { get { return this.mConnection.IsActive(180); } }

            /// <summary>
            /// Id 181 shares the Html group GussetBoltedEndPlateBoltsAISC with id 180. It follows
            /// directly in OrderIndex, 79 after 78.
            /// </summary>
            [Property(181, "LABEL_SER_00000051", typeof(AISCStrings), OrderIndex = 79, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false),
             QuantitySpecifications("2 in")]
            public Quantity RightColumnOuterBottomBeamFlangeDistance
            {
                // Read directly from the connection, in the same way as the bolt spacing above.
                get { return this.mConnection.RightColumnOuterBottomBeamFlangeDistance; }
                // Follows the same rule as the other setters: unchanged values are ignored, and a
                // changed value is written and then followed by NotifyPropertiesChanged.
                set { if (this.mConnection.RightColumnOuterBottomBeamFlangeDistance == value) { return; } this.mConnection.RightColumnOuterBottomBeamFlangeDistance = value; NotifyPropertiesChanged(); }
            }

            /// <summary>
            /// Shown only while the connection reports id 181 as active. That active state is
            /// decided outside this view model.
            /// </summary>
            [PropertyVisible(181)]
            public bool IsVisibleRightColumnOuterBottomBeamFlangeDistance { get { return this.mConnection.IsActive(181); } }

            #endregion
        }

        #endregion Properties
    }
}
