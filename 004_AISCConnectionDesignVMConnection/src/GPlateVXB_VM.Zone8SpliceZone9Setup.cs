/*
 * Connects two nested zone view models of the gusset plate connection view model to an IGPlateVXB
 * connection. Zone8 exposes eight property-editor entries with ids 261 to 268. Each entry reads
 * and writes straight through mConnection and is paired with an IsVisible flag that asks
 * mConnection.IsActive for the same id. Zone9 keeps the connection and the database, builds
 * fourteen article-list factories once in its constructor, and serves the lists through
 * ArticleContent methods whose property ids fall inside 269 to 340. Zone9's IsAnyDataActive scans
 * that same id range to decide whether the zone has anything active.
 */
namespace AISCConnectionDesignVM.Connections
{
    using AISCConnectionDesign.Connections;
    using AISCConnectionDesign.LanguageStrings;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFrameworkVM;
    using ConnectionDesignFrameworkVM.Database;
    using General.Core;
    using General.DesktopControls.PropertyEditor;

    /// <summary>
    /// A gusset plate shear connection with beams.
    /// </summary>
    public partial class GPlateVXB_VM : IConnectionViewModel
    {
        /// <summary>
        /// Place holder for sub view model with brace capacity data
        /// </summary>
        private partial class GPlateVXB_VM_Zone8 : RegionZoneViewModel
        {
            /// <summary>
            /// Id 261 links this entry to the PropertyVisible(261) flag below and to
            /// mConnection.IsActive(261). OrderIndex sets its editor position at 64, and the order
            /// rises by one per entry up to 71 for the last entry in this zone. The Html group
            /// "BoltsGroup" is shared with the next four entries.
            /// </summary>
            [Property(261, "LABEL_SCR_000001BD", typeof(AISCStrings), OrderIndex = 64, Html = "BoltsGroup")]
            public int LLBrace_Splice_Bolts_nrow
            {
                // The getter holds no copy of its own, so the editor always shows the value
                // currently held by mConnection.
                get => mConnection.LLBrace_Splice_Bolts_nrow;
                set
                {
                    // Writing back the current value returns here, before the assignment, so
                    // NotifyPropertiesChanged is reached only on a real change. Every setter in
                    // this zone follows the same guard-assign-notify order.
                    if (mConnection.LLBrace_Splice_Bolts_nrow == value) return;
                    mConnection.LLBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The flag is recomputed from IsActive on every read and never cached, so it follows
            /// any change in the connection's active state.
            /// </summary>
            [PropertyVisible(261)] public bool IsVisibleLLBrace_Splice_Bolts_nrow => mConnection.IsActive(261);

            /// <summary>
            /// The Quantity-typed entries carry a QuantitySpecifications string next to the
            /// Property attribute. The int entry above and the bool entry below carry none.
            /// </summary>
            [Property(262, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 65, Html = "BoltsGroup")]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LLBrace_Splice_Bolts_spaH
            {
                get => mConnection.LLBrace_Splice_Bolts_spaH;
                set
                {
                    // The comparison uses the equality defined by the Quantity type, so only
                    // values that type considers equal skip the notification.
                    if (mConnection.LLBrace_Splice_Bolts_spaH == value) return;
                    mConnection.LLBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(262)] public bool IsVisibleLLBrace_Splice_Bolts_spaH => mConnection.IsActive(262);

            [Property(263, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 66, Html = "BoltsGroup")]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LLBrace_Splice_Bolts_spaV
            {
                get => mConnection.LLBrace_Splice_Bolts_spaV;
                set
                {
                    if (mConnection.LLBrace_Splice_Bolts_spaV == value) return;
                    mConnection.LLBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(263)] public bool IsVisibleLLBrace_Splice_Bolts_spaV => mConnection.IsActive(263);

            /// <summary>
            /// Ids 264 and 265 form a pair with the same "1.25 in" specification and consecutive
            /// order indices 67 and 68. They are the last two entries in "BoltsGroup".
            /// </summary>
            [Property(264, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 67, Html = "BoltsGroup")]
            [QuantitySpecifications("1.25 in")]
            public Bentley.Structural.Units.Quantity LLBrace_Splice_Leh
            {
                get => mConnection.LLBrace_Splice_Leh;
                set
                {
                    if (mConnection.LLBrace_Splice_Leh == value) return;
                    mConnection.LLBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(264)] public bool IsVisibleLLBrace_Splice_Leh => mConnection.IsActive(264);

            [Property(265, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 68, Html = "BoltsGroup")]
            [QuantitySpecifications("1.25 in")]
            public Bentley.Structural.Units.Quantity LLBrace_Splice_Lev
            {
                get => mConnection.LLBrace_Splice_Lev;
                set
                {
                    if (mConnection.LLBrace_Splice_Lev == value) return;
                    mConnection.LLBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(265)] public bool IsVisibleLLBrace_Splice_Lev => mConnection.IsActive(265);

            /// <summary>
            /// The Html group changes here to "GussetSplices" and covers ids 266 and 267 only.
            /// </summary>
            [Property(266, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 69, Html = "GussetSplices")]
            [QuantitySpecifications("0.375 in")]
            public Bentley.Structural.Units.Quantity LLBrace_Splice_t
            {
                get => mConnection.LLBrace_Splice_t;
                set
                {
                    if (mConnection.LLBrace_Splice_t == value) return;
                    mConnection.LLBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(266)] public bool IsVisibleLLBrace_Splice_t => mConnection.IsActive(266);

            /// <summary>
            /// This is the zone's only bool entry. Toggling it still passes through the same
            /// no-change guard before NotifyPropertiesChanged runs.
            /// </summary>
            [Property(267, "LABEL_SCR_000000CF", typeof(AISCStrings), OrderIndex = 70, Html = "GussetSplices")]
            public bool LLBrace_Splice_Double
            {
                get => mConnection.LLBrace_Splice_Double;
                set
                {
                    if (mConnection.LLBrace_Splice_Double == value) return;
                    mConnection.LLBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(267)] public bool IsVisibleLLBrace_Splice_Double => mConnection.IsActive(267);

            /// <summary>
            /// The last Zone8 entry sits alone in the "ConnEccCBB" group with a "0.0 in"
            /// specification. Its id 268 is the upper end of the range that Zone9's IsAnyDataActive
            /// continues from.
            /// </summary>
            [Property(268, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 71, Html = "ConnEccCBB")]
            [QuantitySpecifications("0.0 in")]
            public Bentley.Structural.Units.Quantity LLBrace_Splice_Ecc
            {
                get => mConnection.LLBrace_Splice_Ecc;
                set
                {
                    if (mConnection.LLBrace_Splice_Ecc == value) return;
                    mConnection.LLBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(268)] public bool IsVisibleLLBrace_Splice_Ecc => mConnection.IsActive(268);
        }

        /// <summary>
        /// Place holder for sub view model with brace capacity data
        /// </summary>
        [PropertyGroup("LABEL_SCR_000001B0", typeof(AISCStrings), 0, 46)]
        [PropertyGroup("LABEL_SCR_0000018D", typeof(AISCStrings), 47, 58)]
        [PropertyGroup("LABEL_SCR_0000018E", typeof(AISCStrings), 59, 71)]
        private partial class GPlateVXB_VM_Zone9 : RegionZoneViewModel
        {
            /// <summary>
            /// The constructor stores both references without checking them. A null Database fails
            /// with a NullReferenceException at the first mDatabase.Bolts read during construction,
            /// while a null Connection fails only when mConnection is first used.
            /// </summary>
            private readonly IGPlateVXB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Each of the fourteen factories pairs one article collection from mDatabase with an
            /// optional filter. Several share the same source and filter: six steel-only material
            /// factories, three bolt factories and three weld factories. Each selectable list still
            /// gets its own instance.
            /// </summary>
            private readonly ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_DC_Bolts_bolt;

            private readonly ArticleCollectionFactory<Material, MaterialFilter>
                mArticleFactoryLRBrace_DC_TieRod_PlateMaterial;

            private readonly ArticleCollectionFactory<Weld, WeldFilter>
                mArticleFactoryLRBrace_DC_TieRod_Weld;

            private readonly ArticleCollectionFactory<Weld, WeldFilter>
                mArticleFactoryLRBrace_DC_Weld;

            private readonly ArticleCollectionFactory<Material, MaterialFilter>
                mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial;

            private readonly ArticleCollectionFactory<Section, SectionFilter>
                mArticleFactoryLRBrace_DC_EndTeeSection;

            private readonly ArticleCollectionFactory<Material, MaterialFilter>
                mArticleFactoryLRBrace_DC_EndPlateMaterial;

            private readonly ArticleCollectionFactory<Material, MaterialFilter>
                mArticleFactoryLRBrace_DC_CoverPlatesMaterial;

            private readonly ArticleCollectionFactory<Weld, WeldFilter>
                mArticleFactoryLRBrace_DC_EndWeld;

            private readonly ArticleCollectionFactory<Section, SectionFilter>
                mArticleFactoryLRBrace_Claw_Angle;

            private readonly ArticleCollectionFactory<Material, MaterialFilter>
                mArticleFactoryLRBrace_Claw_Material;

            private readonly ArticleCollectionFactory<Bolt, BoltFilter>
                mArticleFactoryLRBrace_Claw_Bolts_bolt;

            private readonly ArticleCollectionFactory<Material, MaterialFilter>
                mArticleFactoryLRBrace_Splice_Material;

            private readonly ArticleCollectionFactory<Bolt, BoltFilter>
                mArticleFactoryLRBrace_Splice_Bolts_bolt;

            /// <summary>
            /// Factory construction order does not matter, because each factory reads only
            /// mDatabase and its own filter. mDatabase must be assigned before any of the filter
            /// lambdas run.
            /// </summary>
            public GPlateVXB_VM_Zone9(IGPlateVXB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The bolt and weld factories receive null in place of a filter delegate, while
                // every material and section factory receives one.
                mArticleFactoryLRBrace_DC_Bolts_bolt =
                    new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

                // The filter receives an item key, indexes mDatabase.Materials with it and keeps
                // the entry only when its MaterialType is Steel. The lambda reads the field
                // whenever it is invoked, not a snapshot taken here.
                mArticleFactoryLRBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);

                mArticleFactoryLRBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds,
                    null);

                mArticleFactoryLRBrace_DC_Weld =
                    new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial =
                    new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                        item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);

                // The lookup goes through mDatabase.Sections rather than Materials, and only items
                // whose Shape is T are kept. The claw angle factory further down uses the same
                // pattern with shape L.
                mArticleFactoryLRBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(
                    mDatabase.Sections, item => mDatabase.Sections[item].Shape == SectionShapes.T);

                mArticleFactoryLRBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);

                mArticleFactoryLRBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);

                mArticleFactoryLRBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds,
                    null);

                // Claw members accept angles only. Any other section shape is excluded from this
                // list.
                mArticleFactoryLRBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(
                    mDatabase.Sections,
                    item => mDatabase.Sections[item].Shape == SectionShapes.L);

                // The claw material list uses the same steel-only filter as the dual-connector
                // plate and tee materials.
                mArticleFactoryLRBrace_Claw_Material =
                    new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                        item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);

                // The claw bolt factory, like the DC and splice bolt factories, has no filter.
                mArticleFactoryLRBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

                // The splice material and splice bolt factories follow the same patterns as their
                // claw counterparts: steel-only material and unfiltered bolts.
                mArticleFactoryLRBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);

                mArticleFactoryLRBrace_Splice_Bolts_bolt =
                    new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }

            /// <summary>
            /// A new 72-element array is allocated on every call. The scan cost grows with the
            /// position of the first active id and reaches all 72 IsActive calls when nothing is
            /// active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The IDs 269 to 340 make up this zone's range, directly after Zone8's last id,
                // 268. The zone reports data as soon as any one id is active and stops at the
                // first hit. An id added to this zone but left out of this list will not keep the
                // zone shown.
                foreach (var id in new[]
                {
                    269, 270, 271, 272, 273, 274, 275, 276, 277, 278, 279, 280, 281, 282, 283, 284, 285, 286, 287, 288,
                    289, 290, 291, 292, 293, 294, 295, 296, 297, 298, 299, 300, 301, 302, 303, 304, 305, 306, 307, 308,
                    309, 310, 311, 312, 313, 314, 315, 316, 317, 318, 319, 320, 321, 322, 323, 324, 325, 326, 327, 328,
                    329, 330, 331, 332, 333, 334, 335, 336, 337, 338, 339, 340
                })
                    if (mConnection.IsActive(id))
                        return true;

                // Returns false only when none of the 72 IDs is active.
                return false;
            }

            /// <summary>
            /// Criteria is dispatched three ways. Null calls CreateCollection(), a one-entry array
            /// passes Criteria[0], and two or more entries pass only the first two. For example,
            /// ["A","B","C"] becomes CreateCollection("A","B"). An empty array takes the middle
            /// branch and throws IndexOutOfRangeException on Criteria[0]. Id 275 lies inside the
            /// 269 to 340 range, so its activity also counts toward IsAnyDataActive.
            /// </summary>
            [PropertyArticleItemsValues(275, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection() :
                    Criteria.Length <= 1 ? mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]) :
                    mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This method follows the same null, one-entry and two-entry dispatch, so the same
            /// rules apply, including the failure on an empty array. The list offers only steel
            /// materials because of the filter attached in the constructor.
            /// </summary>
            [PropertyArticleItemsValues(286, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                return Criteria == null
                    ? mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection()
                    : Criteria.Length <= 1
                        ? mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0])
                        : mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The three weld lists share the label "LABEL_SCR_00000277" but draw on separate
            /// factories under ids 289, 295 and 310. A change to one factory's setup does not
            /// affect the other two.
            /// </summary>
            [PropertyArticleItemsValues(289, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection() :
                    Criteria.Length <= 1 ? mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]) :
                    mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(295, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_WeldArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLRBrace_DC_Weld.CreateCollection() :
                    Criteria.Length <= 1 ? mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0]) :
                    mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The material lists under ids 286, 300, 305, 307 and 317 all share the label
            /// "LABEL_SCR_00000276". Each returns only steel items through its own factory.
            /// </summary>
            [PropertyArticleItemsValues(300, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                // The call is split over more lines than its siblings, but it has the same three
                // branches and the same argument selection.
                return Criteria == null
                    ? mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection()
                    : Criteria.Length <= 1
                        ? mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0])
                        : mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0],
                            Criteria[1]);
            }
            
            /// <summary>
            /// The two section lists, ids 301 and 316, share the label "LABEL_SCR_00000275". They
            /// differ only in the shape filter chosen in the constructor: T here and L for the claw
            /// angle.
            /// </summary>
            [PropertyArticleItemsValues(301, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection() :
                    Criteria.Length <= 1 ? mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0]) :
                    mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This follows the same Criteria rules as the other lists. A caller that needs a
            /// second criterion must supply both entries, because a single entry never reaches the
            /// two-argument overload.
            /// </summary>
            [PropertyArticleItemsValues(305, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection() :
                    Criteria.Length <= 1 ? mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]) :
                    mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This list is served from its own factory instance, with a filter identical to the
            /// end plate material list's.
            /// </summary>
            [PropertyArticleItemsValues(307, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection() :
                    Criteria.Length <= 1 ? mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]) :
                    mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The end weld list has no filter, so its content depends only on the Criteria passed
            /// to CreateCollection and on mDatabase.Welds.
            /// </summary>
            [PropertyArticleItemsValues(310, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLRBrace_DC_EndWeld.CreateCollection() :
                    Criteria.Length <= 1 ? mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0]) :
                    mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Shape filtering happens inside the factory, so the Criteria given here can narrow
            /// the list further but never widen it beyond angles.
            /// </summary>
            [PropertyArticleItemsValues(316, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLRBrace_Claw_Angle.CreateCollection() :
                    Criteria.Length <= 1 ? mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0]) :
                    mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The claw material list is the last ArticleContent method in this zone. It applies
            /// the same dispatch to the steel-filtered claw material factory.
            /// </summary>
            [PropertyArticleItemsValues(317, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLRBrace_Claw_Material.CreateCollection() :
                    Criteria.Length <= 1 ? mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0]) :
                    mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
        }
    }
}
