using System;
using ConnectionDesignFrameworkVM.Database;
using AISCConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary> View-model class to use with the connection GPlateCBB. </summary>
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        /// <summary> View-model class for the region of type zone 8 of the region "All". </summary>
        private partial class GPlateCBB_VM_Zone8 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary> Long description of 'LRBrace_Length'. </summary>
            [Property(96, "LABEL_SCR_0000015D", typeof(AISCStrings), OrderIndex = 9, Html = "MemberLength", IsLeading = true),
            QuantitySpecifications("10 ft")]
            public Quantity LRBrace_Length                  // Type Quantity
            {
                get
                {
                    // The value is read from the connection every time rather than cached here, so
                    // changes made to the connection elsewhere show up on the next read.
                    return mConnection.LRBrace_Length;
                }
                set
                {
                    // Assigning an equal value returns early, so no change notification is raised.
                    // This stops redundant refreshes and feedback loops between the editor and the
                    // connection.
                    if (mConnection.LRBrace_Length == value) return;
                    mConnection.LRBrace_Length = value;
                    // Notification comes after the value is stored, so listeners that read the
                    // property back get the new value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary> 'LRBrace_Length' is visible. </summary>
            [PropertyVisible(96)]
            public bool IsVisibleLRBrace_Length { get { return mConnection.IsActive(96); } }

            /// <summary> Long description of 'LRBrace_WP_x'. </summary>
            [Property(97, "LABEL_SCR_0000015E", typeof(AISCStrings), OrderIndex = 10, Html = "BraceDispl", IsLeading = false),
            QuantitySpecifications("0.00 in")]
            public Quantity LRBrace_WP_x                 // Type Quantity
            {
                get
                {
                    return mConnection.LRBrace_WP_x;
                }
                set
                {
                    // The early return on an equal value keeps unchanged edits from raising
                    // notifications.
                    if (mConnection.LRBrace_WP_x == value) return;
                    mConnection.LRBrace_WP_x = value;
                    // Listeners are notified only after the connection holds the new offset.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary> 'LRBrace_WP_x' is visible. </summary>
            [PropertyVisible(97)]
            public bool IsVisibleLRBrace_WP_x { get { return mConnection.IsActive(97); } }

            /// <summary> Long description of 'LRBrace_WP_y'. </summary>
            [Property(98, "LABEL_SCR_0000015F", typeof(AISCStrings), OrderIndex = 11, Html = "BraceDispl", IsLeading = false),
            QuantitySpecifications("0.00 in")]
            public Quantity LRBrace_WP_y                 // Type Quantity
            {
                get
                {
                    return mConnection.LRBrace_WP_y;
                }
                set
                {
                    // The early return on an equal value keeps unchanged edits from raising
                    // notifications.
                    if (mConnection.LRBrace_WP_y == value) return;
                    mConnection.LRBrace_WP_y = value;
                    // Listeners are notified only after the connection holds the new offset.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary> 'LRBrace_WP_y' is visible. </summary>
            [PropertyVisible(98)]
            public bool IsVisibleLRBrace_WP_y { get { return mConnection.IsActive(98); } }

            /// <summary> Long description of 'LRBrace_GussetPlate_Le'. </summary>
            [Property(99, "LABEL_SCR_00000160", typeof(AISCStrings), OrderIndex = 12, Html = "GussetL", IsLeading = false),
            QuantitySpecifications("1.0 in")]
            public Quantity LRBrace_GussetPlate_Le                 // Type Quantity
            {
                get
                {
                    return mConnection.LRBrace_GussetPlate_Le;
                }
                set
                {
                    // The early return on an equal value keeps unchanged edits from raising
                    // notifications.
                    if (mConnection.LRBrace_GussetPlate_Le == value) return;
                    mConnection.LRBrace_GussetPlate_Le = value;
                    // Listeners are notified only after the connection holds the new distance.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary> 'LRBrace_GussetPlate_Le' is visible. </summary>
            [PropertyVisible(99)]
            public bool IsVisibleLRBrace_GussetPlate_Le { get { return mConnection.IsActive(99); } }

            /// <summary> Long description of 'LRBrace_GussetPlate_LeS'. </summary>
            [Property(100, "LABEL_SCR_0000028E", typeof(AISCStrings), OrderIndex = 13, Html = "GussetL", IsLeading = false),
            QuantitySpecifications("2.0 in")]
            public Quantity LRBrace_GussetPlate_LeS                 // Type Quantity
            {
                get
                {
                    return mConnection.LRBrace_GussetPlate_LeS;
                }
                set
                {
                    // The early return on an equal value keeps unchanged edits from raising
                    // notifications.
                    if (mConnection.LRBrace_GussetPlate_LeS == value) return;
                    mConnection.LRBrace_GussetPlate_LeS = value;
                    // Listeners are notified only after the connection holds the new distance.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary> 'LRBrace_GussetPlate_LeS' is visible. </summary>
            [PropertyVisible(100)]
            public bool IsVisibleLRBrace_GussetPlate_LeS { get { return mConnection.IsActive(100); } }

            /// <summary> Long description of 'LRBrace_GussetPlate_LeI'. </summary>
            [Property(101, "LABEL_SCR_0000028F", typeof(AISCStrings), OrderIndex = 14, Html = "GussetL", IsLeading = false),
            QuantitySpecifications("2.0 in")]
            public Quantity LRBrace_GussetPlate_LeI                 // Type Quantity
            {
                get
                {
                    return mConnection.LRBrace_GussetPlate_LeI;
                }
                set
                {
                    // The early return on an equal value keeps unchanged edits from raising
                    // notifications.
                    if (mConnection.LRBrace_GussetPlate_LeI == value) return;
                    mConnection.LRBrace_GussetPlate_LeI = value;
                    // Listeners are notified only after the connection holds the new distance.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary> 'LRBrace_GussetPlate_LeI' is visible. </summary>
            [PropertyVisible(101)]
            public bool IsVisibleLRBrace_GussetPlate_LeI { get { return mConnection.IsActive(101); } }
        } //GPlateCBB_VM_Zone8


        /// <summary> View-model class for the region of type zone 9 of the region "All". </summary>
        [PropertyGroup("LABEL_SCR_000001AF", typeof(AISCStrings), 0, 1),
        PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 2, 16),
        PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 17, 20),
        PropertyGroup("LABEL_SCR_000000E4", typeof(AISCStrings), 21, 33),
        PropertyGroup("LABEL_SCR_00000098", typeof(AISCStrings), 34, 51),
        PropertyGroup("LABEL_SER_00000052", typeof(AISCStrings), 52, 59),
        PropertyGroup("LABEL_SCR_00000099", typeof(AISCStrings), 60, 67),
        PropertyGroup("LABEL_SER_00000053", typeof(AISCStrings), 68, 70),
        PropertyGroup("LABEL_SER_00000054", typeof(AISCStrings), 71, 73),
        PropertyGroup("LABEL_SCR_000001E1", typeof(AISCStrings), 74, 76),
        PropertyGroup("LABEL_SER_00000055", typeof(AISCStrings), 77, 79)]
        private partial class GPlateCBB_VM_Zone9 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            //Fields for general zone information.
            #region Zone General Data Members
            // Specific connection type to work with
            private readonly AISCConnectionDesign.Connections.IGPlateCBB mConnection;
            // The data base to work with.
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
            #endregion //Zone fields

            /// <summary> Create the peroperty view-model instance to work with. </summary>
            public GPlateCBB_VM_Zone9(AISCConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                // mDatabase must be assigned before the factories are built, because each factory
                // receives a collection read through mDatabase. The filter lambdas also read
                // mDatabase each time they run, so they see the field as it is then.
                mConnection = Connection;
                mDatabase = Database;
                // Only materials whose MaterialType is eSteel are listed. The filter looks each
                // item up again by its name through the Materials indexer, so an item name must
                // resolve in that collection.
                mArticleFactoryRColCnx_SP_Material = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials,
                                                                                                     (string Item) => { return (mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel); });
                // A null filter leaves the bolt list unrestricted, so every bolt in the database
                // is offered.
                mArticleFactoryRColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryRColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
                // The cleat section list admits only two shapes, eL_DoubleL and eWT. Any other
                // shape is left out even if it is in the database.
                mArticleFactoryRColCnx_CA_Angle = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections,
                                                                                                     (string Item) => { return ((mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.LDouble) || (mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.WT)); });
                // This is the same steel-only rule as the endplate material. The two factories are
                // built separately, so each property keeps its own collection.
                mArticleFactoryRColCnx_CA_Material = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials,
                                                                                                     (string Item) => { return (mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel); });
                // Each bolt or weld property gets its own factory even when the source and filter
                // are the same. Changing the filter of one does not affect the others.
                mArticleFactoryRColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryRColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryRColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryRColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
                // This material list is also limited to steel.
                mArticleFactoryRightColumnEndplateMaterial = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials,
                                                                                                     (string Item) => { return (mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel); });
                // The weld lists are unfiltered, so every database weld is offered for both
                // flanges and for the web.
                mArticleFactoryRightColumnBeamTopFlangeWeld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryRightColumnBeamBottomFlangeWeld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryRightColumnWebShearWeld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryRightColumnBolt = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
            }

            /// <summary> Return whether the zone uses active data. </summary>
            public override bool IsAnyDataActive() 
            {
                // The IDs 102 to 181 inclusive (80 values) are the property IDs owned by this
                // zone; zone 8 uses 96 to 101. The zone counts as active as soon as one id is
                // active, so the scan stops at the first hit and returns false only after all 80
                // are checked. When a property id is added to or removed from this zone, this list
                // has to change with it, or the zone may be hidden while it still has editable
                // data.
                int[] active = { 102, 103, 104, 105, 106, 107, 108, 109, 110, 111, 112, 113, 114, 115, 116, 117, 118, 119, 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 134, 135, 136, 137, 138, 139, 140, 141, 142, 143, 144, 145, 146, 147, 148, 149, 150, 151, 152, 153, 154, 155, 156, 157, 158, 159, 160, 161, 162, 163, 164, 165, 166, 167, 168, 169, 170, 171, 172, 173, 174, 175, 176, 177, 178, 179, 180, 181 };
                foreach (int i in active) if (mConnection.IsActive(i)) return true;
                return false;
            }

            #region Right column endplate Article/Bolt
            /// <summary> Article factory right column endplate material. </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryRColCnx_SP_Material;

            /// <summary> Long description of the right column endplate material for the connection. (Type Criteria) </summary>
            [PropertyArticleItemsValues(105, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] RColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // The same three-way dispatch on Criteria is repeated in every ArticleContent
                // method below, so a change to how criteria are read has to be made in each of
                // them.
                if (Criteria == null) return mArticleFactoryRColCnx_SP_Material.CreateCollection();
                // A null array asks for the unfiltered list. A single element filters on the first
                // criterion only.
                if (Criteria.Length <= 1) return mArticleFactoryRColCnx_SP_Material.CreateCollection(Criteria[0]);
                // With two or more elements only the first two are passed on; any further elements
                // are ignored.
                return mArticleFactoryRColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary> Article factory bolt bolt. </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryRColCnx_SP_BP_bolts_bolt;

            /// <summary> Long description of the bolt for the right column endplate. (Type Criteria) </summary>
            [PropertyArticleItemsValues(106, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] RColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Null means no criteria. Otherwise only the first one or two elements are used.
                if (Criteria == null) return mArticleFactoryRColCnx_SP_BP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary> Article factory weld weld. </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryRColCnx_SP_SP_welds_Weld;

            /// <summary> Long description of the weld for the right column endplate. (Type Criteria) </summary>
            [PropertyArticleItemsValues(116, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] RColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryRColCnx_SP_SP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion //Right column endplate Article
            #region Column cleat Article/Bolt
            /// <summary> Article factory column angle article. </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryRColCnx_CA_Angle;

            /// <summary> Long description of the shape angle for the column cleat. (Type Criteria) </summary>
            [PropertyArticleItemsValues(119, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] RColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                // The list returned here has already been narrowed to angle and WT shapes by the
                // factory filter, before any criteria are applied.
                if (Criteria == null) return mArticleFactoryRColCnx_CA_Angle.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryRColCnx_CA_Angle.CreateCollection(Criteria[0]);
                return mArticleFactoryRColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary> Article factory column angle material. </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryRColCnx_CA_Material;

            /// <summary> Long description of the material of the column cleat for the connection. (Type Criteria) </summary>
            [PropertyArticleItemsValues(120, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] RColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                // The returned list contains only steel materials, whatever criteria are given.
                if (Criteria == null) return mArticleFactoryRColCnx_CA_Material.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryRColCnx_CA_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryRColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary> Article factory column angle bolt. </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryRColCnx_CA_SP_bolts_bolt;

            /// <summary> Long description of the bolt for the column cleat. (Type Criteria) </summary>
            [PropertyArticleItemsValues(125, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] RColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryRColCnx_CA_SP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary> Article factory column angle weld. </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryRColCnx_CA_SP_welds_Weld;

            /// <summary> Long description of the weld for the column cleat. (Type Criteria) </summary>
            [PropertyArticleItemsValues(134, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] RColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryRColCnx_CA_SP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary> Article factory top / bottom cleat bolt. </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryRColCnx_CA_BP_bolts_bolt;

            /// <summary> Long description of the bolt for the top / bottom cleat. (Type Criteria) </summary>
            [PropertyArticleItemsValues(137, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] RColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryRColCnx_CA_BP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary> Article factory top / bottom cleat weld. </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryRColCnx_CA_BP_welds_Weld;

            /// <summary> Long description of the weld for the top / bottom cleat. (Type Criteria) </summary>
            [PropertyArticleItemsValues(146, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] RColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryRColCnx_CA_BP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion //Column cleat Article
            #region Beam connection Article/Bolt
            /// <summary> Article factory right column endplate beam. </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryRightColumnEndplateMaterial;

            /// <summary> Long description of the right column endplate for the connection. (Type Criteria) </summary>
            [PropertyArticleItemsValues(150, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] RightColumnEndplateMaterialArticleContent(string[] Criteria)
            {
                // The returned list contains only steel materials, whatever criteria are given.
                if (Criteria == null) return mArticleFactoryRightColumnEndplateMaterial.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryRightColumnEndplateMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryRightColumnEndplateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary> Article factory beam right column endplate. </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryRightColumnBeamTopFlangeWeld;

            /// <summary> Long description of the beam top flange with right column. (Type Criteria) </summary>
            [PropertyArticleItemsValues(155, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] RightColumnBeamTopFlangeWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection(Criteria[0]);
                return mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary> Article factory beam right column endplate. </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryRightColumnBeamBottomFlangeWeld;

            /// <summary> Long description of the beam bottom flange with right column. (Type Criteria) </summary>
            [PropertyArticleItemsValues(158, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] RightColumnBeamBottomFlangeWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0]);
                return mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary> Article factory beam right column endplate. </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryRightColumnWebShearWeld;

            /// <summary> Long description of theweld web with right column. (Type Criteria) </summary>
            [PropertyArticleItemsValues(160, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] RightColumnWebShearWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryRightColumnWebShearWeld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryRightColumnWebShearWeld.CreateCollection(Criteria[0]);
                return mArticleFactoryRightColumnWebShearWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary> Article factory beam right column endplate bolt. </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryRightColumnBolt;

            #endregion //Beam connection Article

        } //GPlateCBB_VM_Zone9

    } //class GPlateCBB_VM
} //namespace AISCConnectionDesignVM.Connections
