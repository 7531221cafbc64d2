/*
 * Exposes one zone of a gusset plate connection's input to a property editor. Each public property
 * reads and writes a member of the IGPlateCBB connection given to the constructor. A numeric
 * property id in the attributes ties together a value, its dropdown choices, its visibility test
 * and its catalog item list. A setter writes only when the new value differs from the stored one,
 * and then calls NotifyPropertiesChanged. Catalog lists for materials, angle sections, bolts and
 * welds come from ArticleCollectionFactory instances built once in the constructor and reused on
 * every later call.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
        {
            /// <summary>
            /// Stores the connection and database, then builds one article factory for each catalog
            /// list. mDatabase must be assigned before the factories are created, because its
            /// tables are passed to each constructor right away. The predicates do not use a
            /// captured table. They read mDatabase again each time they run.
            /// </summary>
            public GPlateCBB_VM_Zone22(GBConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The delegate gets an item name, looks that name up in Materials and keeps the
                // item only when its MaterialType is Universal. A name whose entry has any other
                // type is left out of the plate's material list.
                mArticleFactoryLLBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Universal;
                });
                // The bolt and weld factories get null in place of a filter delegate, unlike the
                // material and section factories.
                mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLLBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLLBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // The delegate below limits the angle list to items from Sections whose Shape is
                // SectionShapes.L.
                mArticleFactoryLLBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item)
                {
                    return mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.L;
                });
                // This is a separate factory instance from the plate material factory, with the
                // same Universal test, so each ArticleContent method has its own factory.
                mArticleFactoryLLBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Universal;
                });
                // Several of these factories read the same table with no filter, yet each still
                // gets its own instance, one for each ArticleContent method below.
                mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLLBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLLBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }
            public override bool IsAnyDataActive()
            {
                // Returns true as soon as any one of IDs 624 through 672 is active, and false only
                // when none is. The list is a contiguous range, so a property id added to this
                // zone outside 624–672 would not make the zone count as active.
                foreach (int Item in new int[]
                {
                    624,
                    625,
                    626,
                    627,
                    628,
                    629,
                    630,
                    631,
                    632,
                    633,
                    634,
                    635,
                    636,
                    637,
                    638,
                    639,
                    640,
                    641,
                    642,
                    643,
                    644,
                    645,
                    646,
                    647,
                    648,
                    649,
                    650,
                    651,
                    652,
                    653,
                    654,
                    655,
                    656,
                    657,
                    658,
                    659,
                    660,
                    661,
                    662,
                    663,
                    664,
                    665,
                    666,
                    667,
                    668,
                    669,
                    670,
                    671,
                    672
                })
                {
                    // The ids are tested in ascending order, so the loop stops at the lowest id
                    // the connection reports as active.
                    if (mConnection.IsActive(Item))
                    {
                        return true;
                    }
                }
                // This is reached only after all 49 ids from 624 to 672 have tested inactive.
                return false;
            }
            /// <summary>
            /// Supplies the catalog items for id 627. The Criteria array chooses the
            /// CreateCollection overload. Null gives the call with no arguments, one element is
            /// passed on alone, and two or more pass only the first two. For example, Criteria
            /// {"a","b","c"} calls CreateCollection("a","b").
            /// </summary>
            [PropertyArticleItemsValuesAttribute(627, "LABEL_RCL_00000042", typeof(GBStrings))]
            public NameImagePair[] LLBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    // With no criteria, the factory's parameterless overload builds the whole
                    // list, still subject to the Universal predicate from the constructor.
                    return mArticleFactoryLLBeamCnx_SP_Material.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    // Reached for a one-element array, so Criteria[0] is the only criterion
                    // forwarded.
                    return mArticleFactoryLLBeamCnx_SP_Material.CreateCollection(Criteria[0]);
                }
                // Only the first two entries are forwarded, and anything after Criteria[1] is
                // ignored.
                return mArticleFactoryLLBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Catalog list for id 628, built from the unfiltered bolt factory. It uses the same
            /// Criteria dispatch as the method for id 627 and shares its label key with the bolt
            /// property on id 628.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(628, "LABEL_RCL_0000005D", typeof(GBStrings))]
            public NameImagePair[] LLBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Weld list for id 638, with the same null, one-element or two-element dispatch on
            /// Criteria as the methods above.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(638, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] LLBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Weld list for id 641. It has its own factory, although that factory reads the same
            /// Welds table as the one for id 638.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(641, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] LLBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Angle section list for id 643. Only sections that pass the L-shape predicate set in
            /// the constructor can appear.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(643, "LABEL_RCL_00000041", typeof(GBStrings))]
            public NameImagePair[] LLBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Material list for id 644. It is filtered to the Universal material type like the
            /// list for id 627, but it comes from its own factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(644, "LABEL_RCL_00000042", typeof(GBStrings))]
            public NameImagePair[] LLBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBeamCnx_CA_Material.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBeamCnx_CA_Material.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryLLBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Bolt list for id 649, with the same Criteria handling as the other ArticleContent
            /// methods.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(649, "LABEL_RCL_0000005D", typeof(GBStrings))]
            public NameImagePair[] LLBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Weld list for id 658, from its own unfiltered weld factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(658, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] LLBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Bolt list for id 661, from a factory separate from those for ids 628 and 649.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(661, "LABEL_RCL_0000005D", typeof(GBStrings))]
            public NameImagePair[] LLBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Weld list for id 670, the highest id among the article methods, still inside the
            /// range that IsAnyDataActive checks.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(670, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] LLBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Shows the enum-typed clip type as an int so the editor can match it to the integer
            /// keys of LLBeamCnx_ClipTypeList. OrderIndex 0 places it first among this zone's
            /// properties.
            /// </summary>
            [PropertyAttribute(624, "LABEL_RCL_000001F4", typeof(GBStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
            public int LLBeamCnx_ClipType
            {
                get
                {
                    // Convert.ToInt32 on the enum gives its underlying number. For example, a
                    // stored value whose underlying number is 2 shows as the list entry with key
                    // 2.
                    return System.Convert.ToInt32(mConnection.LLBeamCnx_ClipType);
                }
                set
                {
                    // Comparing before writing skips a notification when the editor writes back
                    // the value it has just read.
                    if ((int)mConnection.LLBeamCnx_ClipType == value)
                    {
                        return;
                    }
                    // The int is cast straight to GussetConnectorType. C# enum casts accept any
                    // int, so whatever number the editor sends is stored, normally one of keys 1
                    // to 3 from the list.
                    mConnection.LLBeamCnx_ClipType = (GussetConnectorType)value;
                    // Runs after the connection has been updated, so any refresh it triggers reads
                    // the new value.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Dropdown choices for id 624. A new array is built on every get, and the keys start
            /// at 1, so no entry matches underlying value 0.
            /// </summary>
            [PropertyValuesAttribute(624)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_ClipTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000084),
                        new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_00000085),
                        new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_00000086)
                    };
                }
            }
            /// <summary>
            /// Visible only while the connection reports id 624 active. Every IsVisible property in
            /// this zone follows the same pattern with its own id.
            /// </summary>
            [PropertyVisibleAttribute(624)]
            public bool IsVisibleLLBeamCnx_ClipType
            {
                get
                {
                    return mConnection.IsActive(624);
                }
            }
            /// <summary>
            /// Quantity values are compared with == before writing, so assigning an equal quantity
            /// leaves the connection untouched and sends no notification.
            /// </summary>
            [PropertyAttribute(625, "LABEL_RCL_000001F5", typeof(GBStrings), OrderIndex = 1, Html = "Setback", IsLeading = false)]
            [QuantitySpecificationsAttribute("10.0 mm")]
            public Quantity LLBrace_GussetPlate_sB
            {
                get
                {
                    return mConnection.LLBrace_GussetPlate_sB;
                }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_sB == value)
                    {
                        return;
                    }
                    mConnection.LLBrace_GussetPlate_sB = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(625)]
            public bool IsVisibleLLBrace_GussetPlate_sB
            {
                get
                {
                    return mConnection.IsActive(625);
                }
            }
            /// <summary>
            /// Another Quantity property. OrderIndex 2 places it after the setback, and its Html
            /// value matches the bolt-layout properties on ids 631 to 636.
            /// </summary>
            [PropertyAttribute(626, "LABEL_RCL_0000007C", typeof(GBStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecificationsAttribute("6 mm")]
            public Quantity LLBeamCnx_SP_tp
            {
                get
                {
                    return mConnection.LLBeamCnx_SP_tp;
                }
                set
                {
                    if (mConnection.LLBeamCnx_SP_tp == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(626)]
            public bool IsVisibleLLBeamCnx_SP_tp
            {
                get
                {
                    return mConnection.IsActive(626);
                }
            }
            /// <summary>
            /// Material name string whose choices come from LLBeamCnx_SP_MaterialArticleContent,
            /// which shares id 627. String == in C# is ordinal and case-sensitive, so a name that
            /// differs only in case counts as a change and is written.
            /// </summary>
            [PropertyAttribute(627, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
            public string LLBeamCnx_SP_Material
            {
                get
                {
                    return mConnection.LLBeamCnx_SP_Material;
                }
                set
                {
                    if (mConnection.LLBeamCnx_SP_Material == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(627)]
            public bool IsVisibleLLBeamCnx_SP_Material
            {
                get
                {
                    return mConnection.IsActive(627);
                }
            }
            /// <summary>
            /// Bolt name for id 628, chosen from the list built by
            /// LLBeamCnx_SP_BP_bolts_boltArticleContent.
            /// </summary>
            [PropertyAttribute(628, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
            public string LLBeamCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.LLBeamCnx_SP_BP_bolts_bolt;
                }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_bolt == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(628)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(628);
                }
            }
            /// <summary>
            /// Hole type shown as an int and stored as HoleTypes. It pairs with the four-entry list
            /// for id 629.
            /// </summary>
            [PropertyAttribute(629, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 5, Html = "HTSlot", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    // The enum's underlying number is returned, so the editor selects the list
                    // entry whose key equals it.
                    return System.Convert.ToInt32(mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT == value)
                    {
                        return;
                    }
                    // As with the clip type, the int is cast to HoleTypes without checking it
                    // against the keys 0 to 3 offered below.
                    mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Four entries with keys 0 to 3. Unlike the clip type list, key 0 is one of the
            /// choices.
            /// </summary>
            [PropertyValuesAttribute(629)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000018),
                        new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000019),
                        new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000001A),
                        new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000001B)
                    };
                }
            }
            [PropertyVisibleAttribute(629)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(629);
                }
            }
            /// <summary>
            /// Slot direction for id 630. It shares its Html value with id 629 but has its own
            /// label and its own two-entry list.
            /// </summary>
            [PropertyAttribute(630, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 6, Html = "HTSlot", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    // Convert.ToInt32 gives the SlotDirection's underlying number, which the
                    // editor matches to key 0 or 1.
                    return System.Convert.ToInt32(mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot == value)
                    {
                        return;
                    }
                    // The int is cast to SlotDirection, and any number the editor sends is stored
                    // as is.
                    mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(630)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Only keys 0 and 1 are offered for this setting.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000011),
                        new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000012)
                    };
                }
            }
            [PropertyVisibleAttribute(630)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(630);
                }
            }
            /// <summary>
            /// Plain int with no enum conversion and no range check here. When it differs, the
            /// value goes to the connection unchanged, so zero or negative counts reach the
            /// connection as entered.
            /// </summary>
            [PropertyAttribute(631, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.LLBeamCnx_SP_BP_bolts_nrow;
                }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_nrow == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(631)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(631);
                }
            }
            /// <summary>
            /// Same pass-through as the property on id 631, with OrderIndex 8 placing it right
            /// after.
            /// </summary>
            [PropertyAttribute(632, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 8, Html = "Single_plate", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.LLBeamCnx_SP_BP_bolts_ncol;
                }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_ncol == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(632)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(632);
                }
            }
            /// <summary>
            /// Quantity for id 633 that also writes only on change. Ids 633 and 634 carry the same
            /// specification text, "76 mm".
            /// </summary>
            [PropertyAttribute(633, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecificationsAttribute("76 mm")]
            public Quantity LLBeamCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.LLBeamCnx_SP_BP_bolts_spaH;
                }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_spaH == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(633)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(633);
                }
            }
            /// <summary>
            /// Counterpart of id 633 for id 634, with the same read, compare, write and notify
            /// steps.
            /// </summary>
            [PropertyAttribute(634, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 10, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecificationsAttribute("76 mm")]
            public Quantity LLBeamCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.LLBeamCnx_SP_BP_bolts_spaV;
                }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_spaV == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(634)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(634);
                }
            }
            /// <summary>
            /// Quantity for id 635, OrderIndex 11. Its specification text, "50 mm", is the same as
            /// that of id 636.
            /// </summary>
            [PropertyAttribute(635, "LABEL_RCL_00000143", typeof(GBStrings), OrderIndex = 11, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecificationsAttribute("50 mm")]
            public Quantity LLBeamCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.LLBeamCnx_SP_BP_Lev;
                }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_Lev == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(635)]
            public bool IsVisibleLLBeamCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.IsActive(635);
                }
            }
            /// <summary>
            /// Quantity for id 636, OrderIndex 12, the highest order index among this zone's
            /// properties.
            /// </summary>
            [PropertyAttribute(636, "LABEL_RCL_00000142", typeof(GBStrings), OrderIndex = 12, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecificationsAttribute("50 mm")]
            public Quantity LLBeamCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.LLBeamCnx_SP_BP_Leh;
                }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_Leh == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Shows id 636 only while the connection reports it active, like the visibility
            /// properties above.
            /// </summary>
            [PropertyVisibleAttribute(636)]
            public bool IsVisibleLLBeamCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.IsActive(636);
                }
            }
        }
    }
}
