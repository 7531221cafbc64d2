/*
 * Exposes a connection's parameters to a property editor through nested zone view models, and each
 * property forwards straight to the shared IGPlateCBB held in mConnection. Every editable property
 * carries a numeric ID. A matching PropertyVisible member asks mConnection.IsActive with that same
 * ID, so the connection alone decides which fields appear. Setters write through only when the
 * value differs, then raise NotifyPropertiesChanged. Zone15 also builds article collection
 * factories from the connection database in its constructor, and its ArticleContent methods turn
 * the editor's criteria array into a list of selectable database items.
 */
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using GBConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Database;
using GBConnectionDesign.Connections;
using Quantity = Bentley.Structural.Units.Quantity;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM
    {
        private partial class GPlateCBB_VM_Zone14 : RegionZoneViewModel
        {

            #region Edit Properties
            /// <summary>
            /// Property ID 342 ties this value to IsVisibleURBeamCnx_CA_BP_bolts_nrow below and to
            /// mConnection.IsActive(342). Changing the ID here without changing the PropertyVisible
            /// attribute and the IsActive argument lets another property's state show or hide this
            /// field. OrderIndex 40 places it within this zone's ordering, and the Html value
            /// "BoltsGroup" is shared by entries 342 to 347.
            /// </summary>
            [Property(342, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
            public int URBeamCnx_CA_BP_bolts_nrow
            {
                get
                {

                    // Reads straight from the connection with no local copy, so the editor shows
                    // the connection's current value, including changes made through other paths.
                    return mConnection.URBeamCnx_CA_BP_bolts_nrow;
                }
                set
                {
                    // Equal values return early, so re-committing an unchanged field neither
                    // touches the connection nor raises a change notification.
                    if (mConnection.URBeamCnx_CA_BP_bolts_nrow == value) { return; }
                    mConnection.URBeamCnx_CA_BP_bolts_nrow = value;
                    // Raised only after the connection holds the new value, so anything reacting
                    // to the notification reads the updated value back.
                    NotifyPropertiesChanged();

                }
            }

            /// <summary>
            /// Visibility is not stored in the zone; it is evaluated on every read from the
            /// connection's active state for ID 342.
            /// </summary>
            [PropertyVisible(342)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.IsActive(342); }
            }


            /// <summary>
            /// Same write-through pattern as 342, with ID 343 and the next OrderIndex, 41.
            /// </summary>
            [Property(343, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
            public int URBeamCnx_CA_BP_bolts_ncol
            {
                get
                {

                    return mConnection.URBeamCnx_CA_BP_bolts_ncol;
                }
                set
                {
                    // Integer comparison, so assigning the value already held skips both the write
                    // and the notification.
                    if (mConnection.URBeamCnx_CA_BP_bolts_ncol == value) { return; }
                    mConnection.URBeamCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();

                }
            }

            [PropertyVisible(343)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.IsActive(343); }
            }


            /// <summary>
            /// Quantity-typed field, so the equality check in its setter goes through Quantity's
            /// own == operator rather than a plain numeric comparison.
            /// </summary>
            [Property(344, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity URBeamCnx_CA_BP_bolts_spaH
            {
                get
                {

                    return mConnection.URBeamCnx_CA_BP_bolts_spaH;
                }
                set
                {
                    // Because the comparison uses Quantity's == operator, whether two quantities
                    // count as equal here is decided by that type.
                    if (mConnection.URBeamCnx_CA_BP_bolts_spaH == value) { return; }
                    mConnection.URBeamCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();

                }
            }

            [PropertyVisible(344)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.IsActive(344); }
            }


            /// <summary>
            /// ID 345 mirrors 344 with the same QuantitySpecifications text; both keep the
            /// "BoltsGroup" Html value.
            /// </summary>
            [Property(345, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity URBeamCnx_CA_BP_bolts_spaV
            {
                get
                {

                    return mConnection.URBeamCnx_CA_BP_bolts_spaV;
                }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_spaV == value) { return; }
                    mConnection.URBeamCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();

                }
            }

            [PropertyVisible(345)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.IsActive(345); }
            }


            /// <summary>
            /// IDs 346 and 347 close the "BoltsGroup" entries; the next ID switches Html to
            /// "FilletWeld".
            /// </summary>
            [Property(346, "LABEL_RCL_000001BB", typeof(GBStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("35 mm")]
            public Quantity URBeamCnx_CA_BP_Leh
            {
                get
                {

                    return mConnection.URBeamCnx_CA_BP_Leh;
                }
                set
                {
                    // An unchanged quantity returns here before the connection is written.
                    if (mConnection.URBeamCnx_CA_BP_Leh == value) { return; }
                    mConnection.URBeamCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();

                }
            }

            [PropertyVisible(346)]
            public bool IsVisibleURBeamCnx_CA_BP_Leh
            {
                get { return mConnection.IsActive(346); }
            }


            [Property(347, "LABEL_RCL_000001BC", typeof(GBStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("35 mm")]
            public Quantity URBeamCnx_CA_BP_Lev
            {
                get
                {

                    return mConnection.URBeamCnx_CA_BP_Lev;
                }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_Lev == value) { return; }
                    mConnection.URBeamCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();

                }
            }

            [PropertyVisible(347)]
            public bool IsVisibleURBeamCnx_CA_BP_Lev
            {
                get { return mConnection.IsActive(347); }
            }


            /// <summary>
            /// Held as a string. C# string == is ordinal, so names that differ only in case count
            /// as a change and trigger a write and a notification.
            /// </summary>
            [Property(348, "LABEL_RCL_000001BE", typeof(GBStrings), OrderIndex = 46, Html = "FilletWeld", IsLeading = false)]
            public string URBeamCnx_CA_BP_welds_Weld
            {
                get
                {

                    return mConnection.URBeamCnx_CA_BP_welds_Weld;
                }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_welds_Weld == value) { return; }
                    mConnection.URBeamCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();

                }
            }

            [PropertyVisible(348)]
            public bool IsVisibleURBeamCnx_CA_BP_welds_Weld
            {
                get { return mConnection.IsActive(348); }
            }


            /// <summary>
            /// An integer field sharing the "FilletWeld" Html value with 348, and placed right
            /// after it by OrderIndex 47.
            /// </summary>
            [Property(349, "LABEL_RCL_000001FC", typeof(GBStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
            public int URBeamCnx_CA_BP_welds_Weld_D
            {
                get
                {

                    return mConnection.URBeamCnx_CA_BP_welds_Weld_D;
                }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_welds_Weld_D == value) { return; }
                    mConnection.URBeamCnx_CA_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();

                }
            }

            [PropertyVisible(349)]
            public bool IsVisibleURBeamCnx_CA_BP_welds_Weld_D
            {
                get { return mConnection.IsActive(349); }
            }


            /// <summary>
            /// Last entry of this zone (ID 350, OrderIndex 48). Zone15 continues the numbering at
            /// 351, and its OrderIndex restarts at 0.
            /// </summary>
            [Property(350, "LABEL_RCL_000001BF", typeof(GBStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("250.0 mm")]
            public Quantity URBeamCnx_CA_SP_L
            {
                get
                {

                    return mConnection.URBeamCnx_CA_SP_L;
                }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_L == value) { return; }
                    mConnection.URBeamCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();

                }
            }

            /// <summary>
            /// As with every other flag here, this must carry the same ID as its property and its
            /// IsActive argument.
            /// </summary>
            [PropertyVisible(350)]
            public bool IsVisibleURBeamCnx_CA_SP_L
            {
                get { return mConnection.IsActive(350); }
            }


            #endregion
        }
        /// <summary>
        /// The two groups split Zone15's ten properties by OrderIndex: 0 to 4 (thickness, material,
        /// the two lengths, the reinforcement toggle) and 5 to 9 (reinforcement data and weld). A
        /// property added at index 10 would fall outside both ranges.
        /// </summary>
        [PropertyGroup("LABEL_RCL_0000006C", typeof(GBStrings), 0, 4)]
        [PropertyGroup("LABEL_RCL_000001C7", typeof(GBStrings), 5, 9)]
        private class GPlateCBB_VM_Zone15 : RegionZoneViewModel
        {

            /// <summary>
            /// The connection every property reads and writes. It is readonly, so the zone stays
            /// bound to the one connection given to the constructor.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Kept so the material filter delegate can look items up in the database after
            /// construction.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;


            /// <summary>
            /// Supplies the item list for ID 352, restricted to steel by the delegate passed in the
            /// constructor.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_GussetPlate_Material;
            /// <summary>
            /// Supplies the item list for ID 359, built without a filter delegate.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_ReinforcementWeld;

            /// <summary>
            /// Both factories are created here from the database's collections, so a null Database
            /// throws as soon as its Materials or Welds collection is read.
            /// </summary>
            public GPlateCBB_VM_Zone15(IGPlateCBB Connection, IConnectionDatabase Database)
            {

                mConnection = Connection;
                mDatabase = Database;

                // The delegate captures mDatabase rather than a snapshot. Each time the factory
                // calls it, it looks up the candidate name in mDatabase.Materials and keeps only
                // items whose MaterialType is MaterialTypes.Steel.
                mArticleFactoryULBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Null is passed where the material factory receives its steel predicate, so welds
                // get no predicate of their own.
                mArticleFactoryULBrace_ReinforcementWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

            }

            public override bool IsAnyDataActive()
            {
                // These IDs must match the Property IDs declared in this zone (351 to 360). If a
                // property is added or renumbered without updating this list, the zone can report
                // no active data and be hidden while that property is active.
                int[] IdList = { 351, 352, 353, 354, 355, 356, 357, 358, 359, 360 };

                // Stops at the first active ID, so at most ten IsActive calls are made. The order
                // of IdList only affects how early the loop stops, never the result.
                foreach (int I in IdList)
                {
                    if (mConnection.IsActive(I))
                        return true;
                }

                // Reached only when none of the ten IDs is active.
                return false;
            }
            #region Edit Properties
            /// <summary>
            /// ID 351 opens both this zone's property list and the IdList checked by
            /// IsAnyDataActive. Its OrderIndex 0 falls in the first PropertyGroup range on the
            /// class.
            /// </summary>
            [Property(351, "LABEL_RCL_000000BF", typeof(GBStrings), OrderIndex = 0, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Quantity ULBrace_GussetPlate_t
            {
                get
                {

                    return mConnection.ULBrace_GussetPlate_t;
                }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_t == value) { return; }
                    mConnection.ULBrace_GussetPlate_t = value;
                    NotifyPropertiesChanged();

                }
            }

            [PropertyVisible(351)]
            public bool IsVisibleULBrace_GussetPlate_t
            {
                get { return mConnection.IsActive(351); }
            }


            /// <summary>
            /// The material is held as its database name. This name is what the list from
            /// ULBrace_GussetPlate_MaterialArticleContent offers for selection.
            /// </summary>
            [Property(352, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 1, Html = "Material", IsLeading = false)]
            public string ULBrace_GussetPlate_Material
            {
                get
                {

                    return mConnection.ULBrace_GussetPlate_Material;
                }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_Material == value) { return; }
                    mConnection.ULBrace_GussetPlate_Material = value;
                    NotifyPropertiesChanged();

                }
            }

            /// <summary>
            /// Shares ID 352 with ULBrace_GussetPlate_Material, which pairs this item list with
            /// that field.
            /// </summary>
            [PropertyArticleItemsValues(352, "LABEL_RCL_00000042", typeof(GBStrings))]
            public NameImagePair[] ULBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                // The Criteria array picks the overload. Null calls CreateCollection() with no
                // arguments. Length 1 passes its first element. Length 2 or more passes the first
                // two and ignores the rest, so {"A","B","C"} becomes CreateCollection("A","B").
                return Criteria == null ? mArticleFactoryULBrace_GussetPlate_Material.CreateCollection() : (Criteria.Length <= 1 ? mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0]) : mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]));
            }

            [PropertyVisible(352)]
            public bool IsVisibleULBrace_GussetPlate_Material
            {
                get { return mConnection.IsActive(352); }
            }


            /// <summary>
            /// The vertical and horizontal lengths (353, 354) follow the same write-through pattern
            /// and share the "Gusset" Html value with 351.
            /// </summary>
            [Property(353, "LABEL_RCL_00000199", typeof(GBStrings), OrderIndex = 2, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("800.0 mm")]
            public Quantity ULBrace_GussetPlate_VerLength
            {
                get
                {

                    return mConnection.ULBrace_GussetPlate_VerLength;
                }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_VerLength == value) { return; }
                    mConnection.ULBrace_GussetPlate_VerLength = value;
                    NotifyPropertiesChanged();

                }
            }

            [PropertyVisible(353)]
            public bool IsVisibleULBrace_GussetPlate_VerLength
            {
                get { return mConnection.IsActive(353); }
            }


            [Property(354, "LABEL_RCL_000001F3", typeof(GBStrings), OrderIndex = 3, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("950.0 mm")]
            public Quantity ULBrace_GussetPlate_HorLength
            {
                get
                {

                    return mConnection.ULBrace_GussetPlate_HorLength;
                }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_HorLength == value) { return; }
                    mConnection.ULBrace_GussetPlate_HorLength = value;
                    NotifyPropertiesChanged();

                }
            }

            [PropertyVisible(354)]
            public bool IsVisibleULBrace_GussetPlate_HorLength
            {
                get { return mConnection.IsActive(354); }
            }


            /// <summary>
            /// A bool toggle at OrderIndex 4, the last entry of the first PropertyGroup range.
            /// </summary>
            [Property(355, "LABEL_RCL_0000019B", typeof(GBStrings), OrderIndex = 4, Html = "BraceReinforcement", IsLeading = false)]
            public bool ULBrace_WithReinforcementArea
            {
                get
                {

                    return mConnection.ULBrace_WithReinforcementArea;
                }
                set
                {
                    // Bool comparison, so re-applying the current toggle state causes no write and
                    // no notification.
                    if (mConnection.ULBrace_WithReinforcementArea == value) { return; }
                    mConnection.ULBrace_WithReinforcementArea = value;
                    NotifyPropertiesChanged();

                }
            }

            [PropertyVisible(355)]
            public bool IsVisibleULBrace_WithReinforcementArea
            {
                get { return mConnection.IsActive(355); }
            }


            /// <summary>
            /// OrderIndex 5 starts the second PropertyGroup range. Visibility comes from
            /// IsActive(356), not from ULBrace_WithReinforcementArea, so any link between the
            /// toggle and these fields is decided by the connection.
            /// </summary>
            [Property(356, "LABEL_RCL_0000019C", typeof(GBStrings), OrderIndex = 5, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity ULBrace_ReinforcementThickness
            {
                get
                {

                    return mConnection.ULBrace_ReinforcementThickness;
                }
                set
                {
                    if (mConnection.ULBrace_ReinforcementThickness == value) { return; }
                    mConnection.ULBrace_ReinforcementThickness = value;
                    NotifyPropertiesChanged();

                }
            }

            [PropertyVisible(356)]
            public bool IsVisibleULBrace_ReinforcementThickness
            {
                get { return mConnection.IsActive(356); }
            }


            /// <summary>
            /// Height and length (357, 358) repeat the reinforcement-data pattern with their own
            /// QuantitySpecifications text.
            /// </summary>
            [Property(357, "LABEL_RCL_0000019D", typeof(GBStrings), OrderIndex = 6, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity ULBrace_ReinforcementHeight
            {
                get
                {

                    return mConnection.ULBrace_ReinforcementHeight;
                }
                set
                {
                    if (mConnection.ULBrace_ReinforcementHeight == value) { return; }
                    mConnection.ULBrace_ReinforcementHeight = value;
                    NotifyPropertiesChanged();

                }
            }

            [PropertyVisible(357)]
            public bool IsVisibleULBrace_ReinforcementHeight
            {
                get { return mConnection.IsActive(357); }
            }


            [Property(358, "LABEL_RCL_0000019E", typeof(GBStrings), OrderIndex = 7, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("250.0 mm")]
            public Quantity ULBrace_ReinforcementLength
            {
                get
                {

                    return mConnection.ULBrace_ReinforcementLength;
                }
                set
                {
                    if (mConnection.ULBrace_ReinforcementLength == value) { return; }
                    mConnection.ULBrace_ReinforcementLength = value;
                    NotifyPropertiesChanged();

                }
            }

            [PropertyVisible(358)]
            public bool IsVisibleULBrace_ReinforcementLength
            {
                get { return mConnection.IsActive(358); }
            }


            /// <summary>
            /// The weld is held as a name, and ULBrace_ReinforcementWeldArticleContent under the
            /// same ID 359 supplies the names to pick from.
            /// </summary>
            [Property(359, "LABEL_RCL_00000157", typeof(GBStrings), OrderIndex = 8, Html = "BraceReinforcementData", IsLeading = false)]
            public string ULBrace_ReinforcementWeld
            {
                get
                {

                    return mConnection.ULBrace_ReinforcementWeld;
                }
                set
                {
                    if (mConnection.ULBrace_ReinforcementWeld == value) { return; }
                    mConnection.ULBrace_ReinforcementWeld = value;
                    NotifyPropertiesChanged();

                }
            }

            [PropertyArticleItemsValues(359, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] ULBrace_ReinforcementWeldArticleContent(string[] Criteria)
            {
                // Same criteria dispatch as the material list (null, one element, or the first
                // two), applied to the weld factory.
                return Criteria == null ? mArticleFactoryULBrace_ReinforcementWeld.CreateCollection() : (Criteria.Length <= 1 ? mArticleFactoryULBrace_ReinforcementWeld.CreateCollection(Criteria[0]) : mArticleFactoryULBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]));
            }

            [PropertyVisible(359)]
            public bool IsVisibleULBrace_ReinforcementWeld
            {
                get { return mConnection.IsActive(359); }
            }


            /// <summary>
            /// ID 360 is the last of the zone and the last value in IdList. OrderIndex 9 closes the
            /// second group range.
            /// </summary>
            [Property(360, "LABEL_RCL_000001FD", typeof(GBStrings), OrderIndex = 9, Html = "BraceReinforcementData", IsLeading = false)]
            public int ULBrace_ReinforcementWeldD
            {
                get
                {

                    return mConnection.ULBrace_ReinforcementWeldD;
                }
                set
                {
                    if (mConnection.ULBrace_ReinforcementWeldD == value) { return; }
                    mConnection.ULBrace_ReinforcementWeldD = value;
                    NotifyPropertiesChanged();

                }
            }

            [PropertyVisible(360)]
            public bool IsVisibleULBrace_ReinforcementWeldD
            {
                // Like the other flags, this is re-evaluated from the connection on every read.
                get { return mConnection.IsActive(360); }
            }


            #endregion
        }
        [PropertyGroup("LABEL_RCL_0000006C", typeof(GBStrings), 0, 27)]
        [PropertyGroup("LABEL_RCL_000001C8", typeof(GBStrings), 28, 39)]
        [PropertyGroup("LABEL_RCL_000001C9", typeof(GBStrings), 40, 52)]
        private partial class GPlateCBB_VM_Zone16 : RegionZoneViewModel
        {
            /// <summary>
            /// Zone16 holds the same connection and database pair as Zone15, both readonly.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;


            /// <summary>
            /// One factory per selectable article field. Zone16 declares eleven: three for bolts,
            /// two for welds, four for materials and two for sections.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_DC_Bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_Weld;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_EndWeld;
            /// <summary>
            /// The claw angle is chosen from sections, so its list comes from a Section factory
            /// rather than a Material one.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_Claw_Bolts_bolt;
            /// <summary>
            /// The splice fields pair a material factory with a bolt factory, following the same
            /// pattern as the claw fields above.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_Splice_Bolts_bolt;
        }
    }
}
