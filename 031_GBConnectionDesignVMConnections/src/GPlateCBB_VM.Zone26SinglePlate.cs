/*
 * Presents one zone of a gusset-plate connection's inputs to a property editor, with each property
 * forwarding reads and writes to the wrapped IGPlateCBB connection. The constructor builds one
 * article factory per database-backed picker, and the ArticleContent methods turn the editor's
 * criteria into name/image lists from those factories. Each editable property comes in a set that
 * shares one index: the value property, an optional PropertyValues list for enum dropdowns, and an
 * IsVisible flag that asks the connection whether that index is active. IsAnyDataActive polls the
 * same activity check over the zone's indices, so the zone counts as live when at least one of
 * them is active. Setters write through only on a real change and then raise change notification.
 */
using System;

using Bentley.Structural.Units;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;

using General.Core;
using General.DesktopControls.PropertyEditor;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using SteelFrameConnectionElements;

using GBConnectionDesign.Connections;


namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
        {
            /// <summary>
            /// Stores the connection and database, then builds the article factories used by the
            /// picker methods below; it must run before any ArticleContent call, since those
            /// methods read these fields.
            /// </summary>
            public GPlateCBB_VM_Zone26(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                // The database has to be assigned before the factories are created: the filter
                // delegates below read mDatabase, and the factories receive mDatabase's
                // collections as their sources.
                mDatabase = Database;
                // The filter keeps a material only when its MaterialType is Steel. The delegate
                // reads the mDatabase field each time it runs, so every check is a fresh lookup by
                // the item's name.
                mArticleFactoryLRBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Bolt and weld factories get a null filter instead of a predicate, so no delegate
                // of this class is applied to those lists.
                mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLRBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // Angle pickers keep only sections whose Shape is L or AngleBuiltUp; both checks
                // look up the same name, and the second runs only when the first is false.
                mArticleFactoryLRBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.AngleBuiltUp; });
                // A separate factory from the single-plate one, with the same steel-only
                // predicate; each picker has its own factory instance.
                mArticleFactoryLRBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }


            /// <summary>
            /// Lets the caller decide whether the zone has anything to show, without asking about
            /// each property in turn.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Each index in the array, named constant or bare integer, goes through the same
                // IsActive check, in the order listed.
                foreach (int indexDataItem in new int[] { LRBeamCnx_ClipTypeIndex, LRBrace_GussetPlate_sBIndex, LRBeamCnx_SP_tpIndex, LRBeamCnx_SP_MaterialIndex, LRBeamCnx_SP_BP_bolts_boltIndex, LRBeamCnx_SP_BP_bolts_bolt_HTIndex, LRBeamCnx_SP_BP_bolts_bolt_VertSlotIndex, LRBeamCnx_SP_BP_bolts_nrowIndex, LRBeamCnx_SP_BP_bolts_ncolIndex, LRBeamCnx_SP_BP_bolts_spaHIndex, LRBeamCnx_SP_BP_bolts_spaVIndex, LRBeamCnx_SP_BP_LevIndex, LRBeamCnx_SP_BP_LehIndex, 798, LRBeamCnx_SP_SP_welds_WeldIndex, 800, 801, LRBeamCnx_DW_BP_welds_WeldIndex, 803, LRBeamCnx_CA_AngleIndex, LRBeamCnx_CA_MaterialIndex, 806, 807, 808, 809, LRBeamCnx_CA_SP_bolts_boltIndex, 811, 812, 813, 814, 815, 816, 817, 818, LRBeamCnx_CA_SP_welds_WeldIndex, 820, 821, LRBeamCnx_CA_BP_bolts_boltIndex, 823, 824, 825, 826, 827, 828, 829, 830, LRBeamCnx_CA_BP_welds_WeldIndex, 832, 833 }) 
                {
                    // Returns on the first active index, so indices after it are not queried.
                    if (mConnection.IsActive(indexDataItem)) 
                    { 
                        return true; 
                    }
                }

                // Reached only when no listed index is active, including the case where the
                // connection reports all of them inactive.
                return false;
            }


            /// <summary>
            /// The attribute ties this picker to the same index as the LRBeamCnx_SP_Material
            /// property, so the editor uses it to fill that property's article list.
            /// </summary>
            [PropertyArticleItemsValues(LRBeamCnx_SP_MaterialIndex, "LABEL_RCL_00000042", typeof(GBConnectionDesign.LanguageStrings.GBStrings))]
            public NameImagePair[] LRBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // A null criteria array asks the factory for its unnarrowed collection through the
                // no-argument overload.
                if (Criteria == null) { return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(); }
                // With exactly one criterion, only Criteria[0] is forwarded.
                if (Criteria.Length <= 1) { return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(Criteria[0]); }
                // Two or more criteria forward just the first two; for {"A", "B", "C"} this calls
                // CreateCollection("A", "B") and "C" is ignored.
                return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Same criteria handling as the material picker, but it draws from the bolt factory
            /// that was built without a filter.
            /// </summary>
            [PropertyArticleItemsValues(LRBeamCnx_SP_BP_bolts_boltIndex, "LABEL_RCL_0000005D", typeof(GBConnectionDesign.LanguageStrings.GBStrings))]
            public NameImagePair[] LRBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]); }
                return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// This weld picker and the three other weld pickers use the same label key but
            /// separate factories, each tied to its own index.
            /// </summary>
            [PropertyArticleItemsValues(LRBeamCnx_SP_SP_welds_WeldIndex, "LABEL_RCL_00000045", typeof(GBConnectionDesign.LanguageStrings.GBStrings))]
            public NameImagePair[] LRBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]); }
                return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Uses the DW_BP weld factory, distinct from the SP_SP one above, although both read
            /// the same weld collection.
            /// </summary>
            [PropertyArticleItemsValues(LRBeamCnx_DW_BP_welds_WeldIndex, "LABEL_RCL_00000045", typeof(GBConnectionDesign.LanguageStrings.GBStrings))]
            public NameImagePair[] LRBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]); }
                return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Serves the clip-angle picker from the factory restricted to L and AngleBuiltUp
            /// sections, so other section shapes never reach this list.
            /// </summary>
            [PropertyArticleItemsValues(LRBeamCnx_CA_AngleIndex, "LABEL_RCL_00000041", typeof(GBConnectionDesign.LanguageStrings.GBStrings))]
            public NameImagePair[] LRBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection(Criteria[0]); }
                return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Angle material uses its own steel-filtered factory, separate from the single-plate
            /// material factory.
            /// </summary>
            [PropertyArticleItemsValues(LRBeamCnx_CA_MaterialIndex, "LABEL_RCL_00000042", typeof(GBConnectionDesign.LanguageStrings.GBStrings))]
            public NameImagePair[] LRBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection(Criteria[0]); }
                return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// The CA_SP and CA_BP bolt pickers each have their own unfiltered factory and follow
            /// the same null, one and two-criterion branches.
            /// </summary>
            [PropertyArticleItemsValues(LRBeamCnx_CA_SP_bolts_boltIndex, "LABEL_RCL_0000005D", typeof(GBConnectionDesign.LanguageStrings.GBStrings))]
            public NameImagePair[] LRBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]); }
                return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Angle-side weld picker; criteria handling is identical to the other ArticleContent
            /// methods.
            /// </summary>
            [PropertyArticleItemsValues(LRBeamCnx_CA_SP_welds_WeldIndex, "LABEL_RCL_00000045", typeof(GBConnectionDesign.LanguageStrings.GBStrings))]
            public NameImagePair[] LRBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]); }
                return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Bolt picker for the CA_BP group, matched to LRBeamCnx_CA_BP_bolts_boltIndex.
            /// </summary>
            [PropertyArticleItemsValues(LRBeamCnx_CA_BP_bolts_boltIndex, "LABEL_RCL_0000005D", typeof(GBConnectionDesign.LanguageStrings.GBStrings))]
            public NameImagePair[] LRBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]); }
                return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Last picker in the zone; it uses the CA_BP weld factory.
            /// </summary>
            [PropertyArticleItemsValues(LRBeamCnx_CA_BP_welds_WeldIndex, "LABEL_RCL_00000045", typeof(GBConnectionDesign.LanguageStrings.GBStrings))]
            public NameImagePair[] LRBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]); }
                return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }


            // ClipType
            [Property(LRBeamCnx_ClipTypeIndex, "LABEL_RCL_000001F4", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 0, IsLeading = false, Html = "CnxType")]
            public int LRBeamCnx_ClipType
            {
                // The editor works in int, so the enum is exposed through Convert.ToInt32 and the
                // keys in LRBeamCnx_ClipTypeList are the matching int values.
                get { return Convert.ToInt32(mConnection.LRBeamCnx_ClipType); }
                set
                {
                    // The int is cast back to GussetConnectorType before the comparison, so the
                    // early return compares enum against enum; an unchanged selection writes
                    // nothing and raises no notification.
                    if (mConnection.LRBeamCnx_ClipType == (GussetConnectorType)value) return;
                    mConnection.LRBeamCnx_ClipType = (GussetConnectorType)value;
                    // Notification follows the assignment, so anything that reacts to it sees the
                    // new clip type on the connection.
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Supplies the dropdown for the ClipType property by sharing its index; picking the
            /// DROPDOWN_RCL_00000085 entry hands (int)GussetConnectorType.Double_Angle to the
            /// setter, which casts it back to Double_Angle.
            /// </summary>
            [PropertyValues(LRBeamCnx_ClipTypeIndex)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_ClipTypeList
            {
                get
                {
                    // A new array is built on every read, and the order of entries here sets the
                    // order the options appear in.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)GussetConnectorType.SinglePlate, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000084),
                        new DisplayedKeyValuePair<int>((int)GussetConnectorType.Double_Angle, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000085),
                        new DisplayedKeyValuePair<int>((int)GussetConnectorType.TypeCorner, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000086)
                    };
                }
            }


            /// <summary>
            /// Visibility is not stored here; it is asked of the connection under the same index
            /// the property uses, so it follows the connection's state.
            /// </summary>
            [PropertyVisible(LRBeamCnx_ClipTypeIndex)]
            public bool IsVisibleLRBeamCnx_ClipType { get { return mConnection.IsActive(LRBeamCnx_ClipTypeIndex); } }


            // LRBrace_GussetPlate_sB
            [Property(LRBrace_GussetPlate_sBIndex, "LABEL_RCL_000001F5", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 1, IsLeading = false, Html = "Setback")]
            [QuantitySpecifications("10.0 mm")]
            public Quantity LRBrace_GussetPlate_sB
            {
                // Quantity values pass straight through in both directions, with no conversion in
                // this class.
                get { return mConnection.LRBrace_GussetPlate_sB; }
                set
                {
                    // The comparison uses Quantity's == operator; when it reports the value as
                    // equal, no write or notification happens.
                    if (mConnection.LRBrace_GussetPlate_sB == value) return;
                    mConnection.LRBrace_GussetPlate_sB = value;
                    NotifyPropertiesChanged();
                }
            }


            [PropertyVisible(LRBrace_GussetPlate_sBIndex)]
            public bool IsVisibleLRBrace_GussetPlate_sB { get { return mConnection.IsActive(LRBrace_GussetPlate_sBIndex); } }


            // LRBeamCnx_SP_tp
            [Property(LRBeamCnx_SP_tpIndex, "LABEL_RCL_0000007C", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 2, IsLeading = false, Html = "Single_plate")]
            [QuantitySpecifications("6 mm")]
            public Quantity LRBeamCnx_SP_tp
            {
                // Plate thickness follows the same pattern: read from the connection, write only
                // on change, then notify.
                get { return mConnection.LRBeamCnx_SP_tp; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_tp == value) return;
                    mConnection.LRBeamCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }


            [PropertyVisible(LRBeamCnx_SP_tpIndex)]
            public bool IsVisibleLRBeamCnx_SP_tp { get { return mConnection.IsActive(LRBeamCnx_SP_tpIndex); } }


            // LRBeamCnx_SP_Material
            [Property(LRBeamCnx_SP_MaterialIndex, "LABEL_RCL_0000001F", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 3, IsLeading = false, Html = "Material")]
            public string LRBeamCnx_SP_Material
            {
                // Holds the material name chosen through LRBeamCnx_SP_MaterialArticleContent; the
                // setter stores whatever string it receives.
                get { return mConnection.LRBeamCnx_SP_Material; }
                set
                {
                    // String equality, so a name differing only in case counts as a change and is
                    // written.
                    if (mConnection.LRBeamCnx_SP_Material == value) return;
                    mConnection.LRBeamCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }


            [PropertyVisible(LRBeamCnx_SP_MaterialIndex)]
            public bool IsVisibleLRBeamCnx_SP_Material { get { return mConnection.IsActive(LRBeamCnx_SP_MaterialIndex); } }


            // LRBeamCnx_SP_BP_bolts_bolt
            [Property(LRBeamCnx_SP_BP_bolts_boltIndex, "LABEL_RCL_0000005D", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 4, IsLeading = false, Html = "Bolt")]
            public string LRBeamCnx_SP_BP_bolts_bolt
            {
                // Stores the bolt name picked through LRBeamCnx_SP_BP_bolts_boltArticleContent,
                // which shares this index.
                get { return mConnection.LRBeamCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_bolt == value) return;
                    mConnection.LRBeamCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }


            [PropertyVisible(LRBeamCnx_SP_BP_bolts_boltIndex)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt { get { return mConnection.IsActive(LRBeamCnx_SP_BP_bolts_boltIndex); } }


            // LRBeamCnx_SP_BP_bolts_bolt_HT
            [Property(LRBeamCnx_SP_BP_bolts_bolt_HTIndex, "LABEL_RCL_000001A2", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 5, IsLeading = false, Html = "HTSlot")]
            public int LRBeamCnx_SP_BP_bolts_bolt_HT
            {
                // Hole type moves between the HoleTypes enum and int as ClipType does;
                // LRBeamCnx_SP_BP_bolts_bolt_HTList gives the valid keys.
                get { return Convert.ToInt32(mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    // The cast happens before the comparison, so choosing the hole type already
                    // set leaves the connection untouched.
                    if (mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT == (HoleTypes)value) return;
                    mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Offers four hole types (Standard, Oversize, LongSlot, ShortSlot), each keyed by its
            /// enum value cast to int.
            /// </summary>
            [PropertyValues(LRBeamCnx_SP_BP_bolts_bolt_HTIndex)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000018),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000019),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_0000001A),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_0000001B)
                    };
                }
            }


            /// <summary>
            /// Asks IsActive under the hole-type index; IsAnyDataActive checks this same index.
            /// </summary>
            [PropertyVisible(LRBeamCnx_SP_BP_bolts_bolt_HTIndex)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt_HT { get { return mConnection.IsActive(LRBeamCnx_SP_BP_bolts_bolt_HTIndex); } }


            // LRBeamCnx_SP_BP_bolts_bolt_VertSlot
            [Property(LRBeamCnx_SP_BP_bolts_bolt_VertSlotIndex, "LABEL_RCL_000001A3", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 6, IsLeading = false, Html = "HTSlot")]
            public int LRBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                // Slot direction uses the SlotDirection enum through the same int round trip, with
                // its two options in LRBeamCnx_SP_BP_bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    // An unchanged direction returns early, so no notification fires.
                    if (mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection)value) return;
                    mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Two entries, Horizontal then Vertical, keyed by their enum values as ints.
            /// </summary>
            [PropertyValues(LRBeamCnx_SP_BP_bolts_bolt_VertSlotIndex)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000011),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000012)
                    };
                }
            }


            /// <summary>
            /// Visibility depends only on the connection's activity for this index, not on the hole
            /// type selected above.
            /// </summary>
            [PropertyVisible(LRBeamCnx_SP_BP_bolts_bolt_VertSlotIndex)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(LRBeamCnx_SP_BP_bolts_bolt_VertSlotIndex); } }


            // LRBeamCnx_SP_BP_bolts_nrow
            [Property(LRBeamCnx_SP_BP_bolts_nrowIndex, "LABEL_RCL_00000060", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 7, IsLeading = false, Html = "Single_plate")]
            public int LRBeamCnx_SP_BP_bolts_nrow
            {
                // Bolt row count is a plain int, passed through without range checks in this
                // class.
                get { return mConnection.LRBeamCnx_SP_BP_bolts_nrow; }
                set
                {
                    // Equal counts return early; any other int, including zero or a negative
                    // number, is written to the connection.
                    if (mConnection.LRBeamCnx_SP_BP_bolts_nrow == value) return;
                    mConnection.LRBeamCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }


            [PropertyVisible(LRBeamCnx_SP_BP_bolts_nrowIndex)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_nrow { get { return mConnection.IsActive(LRBeamCnx_SP_BP_bolts_nrowIndex); } }


            // LRBeamCnx_SP_BP_bolts_ncol
            [Property(LRBeamCnx_SP_BP_bolts_ncolIndex, "LABEL_RCL_0000005F", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 8, IsLeading = false, Html = "Single_plate")]
            public int LRBeamCnx_SP_BP_bolts_ncol
            {
                // Column count is handled just like the row count above.
                get { return mConnection.LRBeamCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_ncol == value) return;
                    mConnection.LRBeamCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }


            [PropertyVisible(LRBeamCnx_SP_BP_bolts_ncolIndex)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_ncol { get { return mConnection.IsActive(LRBeamCnx_SP_BP_bolts_ncolIndex); } }


            // LRBeamCnx_SP_BP_bolts_spaH
            [Property(LRBeamCnx_SP_BP_bolts_spaHIndex, "LABEL_RCL_00000061", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 9, IsLeading = false, Html = "Single_plate")]
            [QuantitySpecifications("76 mm")]
            public Quantity LRBeamCnx_SP_BP_bolts_spaH
            {
                // Horizontal bolt spacing, passed through as a Quantity with change-only writes.
                get { return mConnection.LRBeamCnx_SP_BP_bolts_spaH; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_spaH == value) return;
                    mConnection.LRBeamCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }


            [PropertyVisible(LRBeamCnx_SP_BP_bolts_spaHIndex)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_spaH { get { return mConnection.IsActive(LRBeamCnx_SP_BP_bolts_spaHIndex); } }


            // LRBeamCnx_SP_BP_bolts_spaV
            [Property(LRBeamCnx_SP_BP_bolts_spaVIndex, "LABEL_RCL_00000062", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 10, IsLeading = false, Html = "Single_plate")]
            [QuantitySpecifications("76 mm")]
            public Quantity LRBeamCnx_SP_BP_bolts_spaV
            {
                // Vertical bolt spacing, kept separate from the horizontal value though both carry
                // the same 76 mm specification.
                get { return mConnection.LRBeamCnx_SP_BP_bolts_spaV; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_spaV == value) return;
                    mConnection.LRBeamCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }


            [PropertyVisible(LRBeamCnx_SP_BP_bolts_spaVIndex)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_spaV { get { return mConnection.IsActive(LRBeamCnx_SP_BP_bolts_spaVIndex); } }


            // LRBeamCnx_SP_BP_Lev
            [Property(LRBeamCnx_SP_BP_LevIndex, "LABEL_RCL_00000143", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 11, IsLeading = false, Html = "Single_plate")]
            [QuantitySpecifications("50 mm")]
            public Quantity LRBeamCnx_SP_BP_Lev
            {
                // Vertical edge distance; its OrderIndex of 11 places it after the spacings in the
                // editor order.
                get { return mConnection.LRBeamCnx_SP_BP_Lev; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_Lev == value) return;
                    mConnection.LRBeamCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }


            [PropertyVisible(LRBeamCnx_SP_BP_LevIndex)]
            public bool IsVisibleLRBeamCnx_SP_BP_Lev { get { return mConnection.IsActive(LRBeamCnx_SP_BP_LevIndex); } }


            // LRBeamCnx_SP_BP_Leh
            [Property(LRBeamCnx_SP_BP_LehIndex, "LABEL_RCL_00000142", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 12, IsLeading = false, Html = "Single_plate")]
            [QuantitySpecifications("50 mm")]
            public Quantity LRBeamCnx_SP_BP_Leh
            {
                // Horizontal edge distance, the last property in the zone with OrderIndex 12.
                get { return mConnection.LRBeamCnx_SP_BP_Leh; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_Leh == value) return;
                    mConnection.LRBeamCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Like every visibility flag here, this one reads IsActive for the same index as its
            /// property, so the property, its visibility and the IsAnyDataActive scan all key on
            /// the same index.
            /// </summary>
            [PropertyVisible(LRBeamCnx_SP_BP_LehIndex)]
            public bool IsVisibleLRBeamCnx_SP_BP_Leh { get { return mConnection.IsActive(LRBeamCnx_SP_BP_LehIndex); } }
        }
    }
}
