/*
 * Presents one zone of a connection's settings to a property editor by forwarding each public
 * property to the IGPlateCBB object given at construction. Integer ids in the attributes tie each
 * value property to its display list (PropertyValues), its visibility test (PropertyVisible) and,
 * for database-backed fields, an ArticleContent method (PropertyArticleItemsValues). Those methods
 * build their choices from article factories that the constructor creates over the connection
 * database. Each setter compares first, writes only a changed value, and then calls
 * NotifyPropertiesChanged. IsAnyDataActive asks the connection whether any id in the zone's range
 * is active.
 */
using System;
using System.Resources;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using General.Core;
using General.DesktopControls.PropertyEditor;

using Bentley.Structural.Units;

using SteelFrameConnectionElements;

using ASConnectionDesign;
using ASConnectionDesign.Connections;

using ASConnectionDesign.LanguageStrings;


namespace ASConnectionDesignVM.Connections
{
    using Database = ConnectionDesignFramework.Database;

    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        /// <summary>
        /// View Model of a GPlateCBB Connection.
        /// </summary>
        [PropertyGroup("LABEL_SER_00000050", typeof(ASStrings), 0, 1)]
        [PropertyGroup("LABEL_SER_00000206", typeof(ASStrings), 2, 16)]
        [PropertyGroup("LABEL_SER_000001A5", typeof(ASStrings), 17, 18)]
        [PropertyGroup("LABEL_SER_000001A6", typeof(ASStrings), 19, 22)]
        [PropertyGroup("LABEL_SER_00000055", typeof(ASStrings), 23, 35)]
        [PropertyGroup("LABEL_SER_000001A7", typeof(ASStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection this view model edits. Every property reads and writes it directly
            /// and asks its IsActive which ids currently apply, so no property value is cached in
            /// this class.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Source for the article factories. It is read in the constructor and again inside the
            /// filter lambdas each time they run.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// There is one factory per article-backed property. Several share the same database
            /// table and filter but stay separate instances, each paired with its own
            /// ArticleContent method and attribute id.
            /// </summary>
            private ArticleCollectionFactory<Database.Material, MaterialFilter> mArticleFactoryLRBeamCnx_SP_Material;
            private ArticleCollectionFactory<Database.Bolt, BoltFilter> mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Database.Weld, WeldFilter> mArticleFactoryLRBeamCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Database.Weld, WeldFilter> mArticleFactoryLRBeamCnx_DW_BP_welds_Weld;
            private ArticleCollectionFactory<Database.Section, SectionFilter> mArticleFactoryLRBeamCnx_CA_Angle;
            private ArticleCollectionFactory<Database.Material, MaterialFilter> mArticleFactoryLRBeamCnx_CA_Material;
            private ArticleCollectionFactory<Database.Bolt, BoltFilter> mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Database.Weld, WeldFilter> mArticleFactoryLRBeamCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Database.Bolt, BoltFilter> mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Database.Weld, WeldFilter> mArticleFactoryLRBeamCnx_CA_BP_welds_Weld;

            public GPlateCBB_VM_Zone26(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // Both fields must be assigned before the factories are built. The factory lines
                // read mDatabase.Materials, Bolts, Welds and Sections as constructor arguments, so
                // building them first would dereference a null mDatabase.
                mConnection = Connection;
                mDatabase = Database;

                // Keeps only entries whose MaterialType is Steel. Item is used as a key into
                // mDatabase.Materials, and the lambda looks the entry up again on every test
                // rather than capturing it here.
                mArticleFactoryLRBeamCnx_SP_Material = new ArticleCollectionFactory<Database.Material, Database.MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Bolt and weld factories get null in place of a filter, unlike the material and
                // angle factories.
                mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Database.Bolt, Database.BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Database.Weld, Database.WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLRBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Database.Weld, Database.WeldFilter>(mDatabase.Welds, null);
                // Accepts sections whose Shape is L or LEqual, so the angle list holds only those
                // two shapes.
                mArticleFactoryLRBeamCnx_CA_Angle = new ArticleCollectionFactory<Database.Section, Database.SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.LEqual);
                mArticleFactoryLRBeamCnx_CA_Material = new ArticleCollectionFactory<Database.Material, Database.MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Database.Bolt, Database.BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Database.Weld, Database.WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Database.Bolt, Database.BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Database.Weld, Database.WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// Checks ids 921 through 969 in ascending order and returns true at the first one the
            /// connection reports active. False comes back only after all 49 ids have been found
            /// inactive.
            /// </summary>
            public override Boolean IsAnyDataActive()
            {
                foreach (Int32 lBsCnx in new Int32[] { 921, 922, 923, 924, 925, 926, 927, 928, 929, 930, 931, 932, 933, 934, 935, 936, 937, 938, 939, 940, 941, 942, 943, 944, 945, 946, 947, 948, 949, 950, 951, 952, 953, 954, 955, 956, 957, 958, 959, 960, 961, 962, 963, 964, 965, 966, 967, 968, 969 })
                    if (mConnection.IsActive(lBsCnx))
                        return true;
                return false;
            }

            [PropertyArticleItemsValues(924, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] LRBeamCnx_SP_MaterialArticleContent(String[] Criteria)
            {
                // Criteria selects the CreateCollection overload. Null calls it with no arguments,
                // and a one-element array passes Criteria[0]. Two or more elements pass only the
                // first two, so an array of three strings passes its first and second and drops
                // the third.
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Uses the same Criteria dispatch as the material list to supply the choices for the
            /// bolt property with id 925, drawing on the bolt factory that was given no filter.
            /// </summary>
            [PropertyArticleItemsValues(925, "LABEL_SER_0000003A", typeof(ASStrings))]
            public NameImagePair[] LRBeamCnx_SP_BP_bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Feeds id 935. Like the other weld lists, it builds from a factory that was given no
            /// filter.
            /// </summary>
            [PropertyArticleItemsValues(935, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] LRBeamCnx_SP_SP_welds_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Feeds id 938 from its own weld factory. Its label key matches the one at 935, but
            /// the two lists come from different factory instances.
            /// </summary>
            [PropertyArticleItemsValues(938, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] LRBeamCnx_DW_BP_welds_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Feeds id 940 with sections limited to the L and LEqual shapes by the constructor's
            /// filter.
            /// </summary>
            [PropertyArticleItemsValues(940, "LABEL_SER_00000052", typeof(ASStrings))]
            public NameImagePair[] LRBeamCnx_CA_AngleArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Feeds id 941 with steel materials only, through a factory separate from the one
            /// behind id 924.
            /// </summary>
            [PropertyArticleItemsValues(941, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] LRBeamCnx_CA_MaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Feeds id 946 from a bolt factory that was given no filter.
            /// </summary>
            [PropertyArticleItemsValues(946, "LABEL_SER_0000003A", typeof(ASStrings))]
            public NameImagePair[] LRBeamCnx_CA_SP_bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Feeds id 955 from its own weld factory, using the same Criteria dispatch as the
            /// other lists.
            /// </summary>
            [PropertyArticleItemsValues(955, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] LRBeamCnx_CA_SP_welds_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Feeds id 958 from a third, separate bolt factory.
            /// </summary>
            [PropertyArticleItemsValues(958, "LABEL_SER_0000003A", typeof(ASStrings))]
            public NameImagePair[] LRBeamCnx_CA_BP_bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Feeds id 967, the highest article id in this class.
            /// </summary>
            [PropertyArticleItemsValues(967, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] LRBeamCnx_CA_BP_welds_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            
            /// <summary>
            /// Exposes the connector type enum to the editor as an Int32. The getter converts the
            /// enum to its numeric value, and the setter casts the incoming Int32 back. The setter
            /// returns early when the cast value already equals the stored one, so
            /// NotifyPropertiesChanged fires only on a real change.
            /// </summary>
            [Property(921, "LABEL_SER_0000019C", typeof(ASStrings), OrderIndex = 0, Html = "GussetCnxTypeAS-NZS", IsLeading = false)]
            public Int32 LRBeamCnx_ClipType { get { return Convert.ToInt32(mConnection.LRBeamCnx_ClipType); } set { if (mConnection.LRBeamCnx_ClipType == (GussetConnectorType)value) return; mConnection.LRBeamCnx_ClipType = (GussetConnectorType)value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Choice keys are the enum's numeric values, listed as 2, 3, 1, so the dropdown order
            /// differs from numeric order. A new array is built on every get.
            /// </summary>
            [PropertyValues(921)]
            public DisplayedKeyValuePair<Int32>[] LRBeamCnx_ClipTypeList { get { return new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>(2, ASStrings.DROPDOWN_SER_00000068), new DisplayedKeyValuePair<Int32>(3, ASStrings.DROPDOWN_SER_00000069), new DisplayedKeyValuePair<Int32>(1, ASStrings.DROPDOWN_MAD_00000008) }; } }
            /// <summary>
            /// Visibility depends only on the connection's IsActive for the same id, 921.
            /// </summary>
            [PropertyVisible(921)]
            public Boolean IsVisibleLRBeamCnx_ClipType { get { return mConnection.IsActive(921); } }
            
            /// <summary>
            /// Quantity properties compare with == before writing. An equal value leaves the
            /// connection untouched and raises no notification.
            /// </summary>
            [Property(922, "LABEL_SER_0000012A", typeof(ASStrings), OrderIndex = 1, Html = "EndProjectionEN", IsLeading = false)] 
            [QuantitySpecifications("20.0 mm")]
            public Quantity LRBrace_GussetPlate_sB { get { return mConnection.LRBrace_GussetPlate_sB; } set { if (mConnection.LRBrace_GussetPlate_sB == value) return; mConnection.LRBrace_GussetPlate_sB = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(922)]
            public Boolean IsVisibleLRBrace_GussetPlate_sB { get { return mConnection.IsActive(922); } }
            
            [Property(923, "LABEL_MAD_0000001C", typeof(ASStrings), OrderIndex = 2, Html = "WSPlateAS", IsLeading = false)] 
            [QuantitySpecifications("6.0 mm")]
            public Quantity LRBeamCnx_SP_tp { get { return mConnection.LRBeamCnx_SP_tp; } set { if (mConnection.LRBeamCnx_SP_tp == value) return; mConnection.LRBeamCnx_SP_tp = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(923)]
            public Boolean IsVisibleLRBeamCnx_SP_tp { get { return mConnection.IsActive(923); } }
            
            /// <summary>
            /// Material name held as a String. Its choices come from
            /// LRBeamCnx_SP_MaterialArticleContent, linked through id 924.
            /// </summary>
            [Property(924, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 3, Html = "MaterialAS-NZS", IsLeading = false)] 
            public String LRBeamCnx_SP_Material { get { return mConnection.LRBeamCnx_SP_Material; } set { if (mConnection.LRBeamCnx_SP_Material == value) return; mConnection.LRBeamCnx_SP_Material = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(924)]
            public Boolean IsVisibleLRBeamCnx_SP_Material { get { return mConnection.IsActive(924); } }
            
            /// <summary>
            /// Bolt name held as a String. Its choices come from
            /// LRBeamCnx_SP_BP_bolts_boltArticleContent, linked through id 925.
            /// </summary>
            [Property(925, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 4, Html = "BoltsAS", IsLeading = false)] 
            public String LRBeamCnx_SP_BP_bolts_bolt { get { return mConnection.LRBeamCnx_SP_BP_bolts_bolt; } set { if (mConnection.LRBeamCnx_SP_BP_bolts_bolt == value) return; mConnection.LRBeamCnx_SP_BP_bolts_bolt = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(925)]
            public Boolean IsVisibleLRBeamCnx_SP_BP_bolts_bolt { get { return mConnection.IsActive(925); } }
            
            /// <summary>
            /// Hole type uses the same Int32-to-enum round trip as the clip type. The list at id
            /// 926 offers keys 0 to 3 in ascending order.
            /// </summary>
            [Property(926, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)] 
            public Int32 LRBeamCnx_SP_BP_bolts_bolt_HT { get { return Convert.ToInt32(mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT); } set { if (mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT == (HoleTypes)value) return; mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); } }
            [PropertyValues(926)]
            public DisplayedKeyValuePair<Int32>[] LRBeamCnx_SP_BP_bolts_bolt_HTList { get { return new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>(0, ASStrings.DROPDOWN_SER_0000000D), new DisplayedKeyValuePair<Int32>(1, ASStrings.DROPDOWN_SER_0000000E), new DisplayedKeyValuePair<Int32>(2, ASStrings.DROPDOWN_SER_0000000F), new DisplayedKeyValuePair<Int32>(3, ASStrings.DROPDOWN_SER_00000010) }; } }
            [PropertyVisible(926)]
            public Boolean IsVisibleLRBeamCnx_SP_BP_bolts_bolt_HT { get { return mConnection.IsActive(926); } }
            
            /// <summary>
            /// Slot direction offers keys 0 and 1. The chosen Int32 is cast to SlotDirection before
            /// the comparison, so the equality test is made on enum values.
            /// </summary>
            [Property(927, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)] 
            public Int32 LRBeamCnx_SP_BP_bolts_bolt_VertSlot { get { return Convert.ToInt32(mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot); } set { if (mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection)value) return; mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); } }
            [PropertyValues(927)]
            public DisplayedKeyValuePair<Int32>[] LRBeamCnx_SP_BP_bolts_bolt_VertSlotList { get { return new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>(0, ASStrings.DROPDOWN_SER_0000005B), new DisplayedKeyValuePair<Int32>(1, ASStrings.DROPDOWN_SER_0000005C) }; } }
            [PropertyVisible(927)]
            public Boolean IsVisibleLRBeamCnx_SP_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(927); } }
            
            /// <summary>
            /// Row and column counts pass straight through as Int32 with no conversion. The only
            /// step before the write is the equality check.
            /// </summary>
            [Property(928, "LABEL_SER_00000130", typeof(ASStrings), OrderIndex = 7, Html = "WSPlateAS", IsLeading = false)] 
            public Int32 LRBeamCnx_SP_BP_bolts_nrow { get { return mConnection.LRBeamCnx_SP_BP_bolts_nrow; } set { if (mConnection.LRBeamCnx_SP_BP_bolts_nrow == value) return; mConnection.LRBeamCnx_SP_BP_bolts_nrow = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(928)]
            public Boolean IsVisibleLRBeamCnx_SP_BP_bolts_nrow { get { return mConnection.IsActive(928); } }
            
            [Property(929, "LABEL_SER_00000128", typeof(ASStrings), OrderIndex = 8, Html = "WSPlateAS", IsLeading = false)] 
            public Int32 LRBeamCnx_SP_BP_bolts_ncol { get { return mConnection.LRBeamCnx_SP_BP_bolts_ncol; } set { if (mConnection.LRBeamCnx_SP_BP_bolts_ncol == value) return; mConnection.LRBeamCnx_SP_BP_bolts_ncol = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(929)]
            public Boolean IsVisibleLRBeamCnx_SP_BP_bolts_ncol { get { return mConnection.IsActive(929); } }
            
            /// <summary>
            /// Horizontal spacing follows the Quantity pattern: a read returns the connection's
            /// value, and a write skips a value that is unchanged.
            /// </summary>
            [Property(930, "LABEL_MAD_0000001D", typeof(ASStrings), OrderIndex = 9, Html = "WSPlateAS", IsLeading = false)] 
            [QuantitySpecifications("70.0 mm")]
            public Quantity LRBeamCnx_SP_BP_bolts_spaH { get { return mConnection.LRBeamCnx_SP_BP_bolts_spaH; } set { if (mConnection.LRBeamCnx_SP_BP_bolts_spaH == value) return; mConnection.LRBeamCnx_SP_BP_bolts_spaH = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(930)]
            public Boolean IsVisibleLRBeamCnx_SP_BP_bolts_spaH { get { return mConnection.IsActive(930); } }
            
            /// <summary>
            /// Vertical spacing at id 931 has the same equality guard as the horizontal spacing at
            /// id 930.
            /// </summary>
            [Property(931, "LABEL_MAD_0000001E", typeof(ASStrings), OrderIndex = 10, Html = "WSPlateAS", IsLeading = false)] 
            [QuantitySpecifications("70.0 mm")]
            public Quantity LRBeamCnx_SP_BP_bolts_spaV { get { return mConnection.LRBeamCnx_SP_BP_bolts_spaV; } set { if (mConnection.LRBeamCnx_SP_BP_bolts_spaV == value) return; mConnection.LRBeamCnx_SP_BP_bolts_spaV = value; NotifyPropertiesChanged(); } }
            
        }

    }
}
