/*
 * Presents one zone of the plate connection's input as editable view-model properties that read
 * from and write to the IGPlateCBB connection passed in. Each setter compares the new value with
 * the stored one, writes only on a change, and then calls NotifyPropertiesChanged. Each visibility
 * flag asks the connection whether the same property index is active. Dropdown lists for
 * materials, bolts, welds and angles come from article factories that the constructor builds once
 * from the shared database. Attribute index numbers tie each list, value set and visibility flag
 * to its property, and IsAnyDataActive reports whether any index in the zone is in use.
 */
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFrameworkVM;
using ISConnectionDesign.Connections;
using System;
using ConnectionDesignFramework.Database;
using General.DesktopControls.PropertyEditor;
using ISConnectionDesign.LanguageStrings;
using General.Core;
using SteelFrameConnectionElements;

namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
        {
            /// <summary>
            /// All article factories are built once here and reuse the same database; each material
            /// list keeps only steel, and the angle list keeps only sections of shape SHC or SLC.
            /// Bolt and weld lists pass a null filter.
            /// </summary>
            public GPlateCBB_VM_Zone9(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // The connection is held by reference, and every getter and setter in this zone
                // works on it directly, so the view model keeps no property values of its own.
                this.mConnection = Connection;
                // This field must be set before the factories below, because the first material
                // factory reads this.mDatabase.Materials at once. The filter lambdas also read
                // this.mDatabase again on every call, so they see whatever the field holds at that
                // moment.
                this.mDatabase = Database;
                // The filter indexes Materials by the item key, so each key it receives must exist
                // in the database's material table.
                this.mArticleFactoryRColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, (string Item) => { return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Bolt and weld factories pass null as the filter. There is one factory per list
                // method, so the fourteen content methods never share a factory instance, even
                // when they wrap the same table.
                this.mArticleFactoryRColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
                this.mArticleFactoryRColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                // This test keeps a section only when its Shape equals SectionShapes.L. Like the
                // material filters, it indexes Sections by the item key, so every key it receives
                // must exist in that table.
                this.mArticleFactoryRColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections, (string Item) => { return (this.mDatabase.Sections[Item].Shape == SectionShapes.L); });
                // This is the same steel-only test as the factory for property 88, built again as
                // a separate instance for the list behind property 103.
                this.mArticleFactoryRColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, (string Item) => { return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                this.mArticleFactoryRColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
                this.mArticleFactoryRColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                this.mArticleFactoryRColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
                this.mArticleFactoryRColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                // This is a third copy of the steel-only test, and it feeds the list for property
                // 133.
                this.mArticleFactoryRightColumnEndplateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, (string Item) => { return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // This weld factory and the next two back properties 137, 140 and 142, and the
                // bolt factory after them backs 144.
                this.mArticleFactoryRightColumnBeamTopFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                this.mArticleFactoryRightColumnBeamBottomFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                this.mArticleFactoryRightColumnWebShearWeld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                this.mArticleFactoryRightColumnBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
                
            }
            /// <summary>
            /// Asks the connection about each index in turn and allocates the index array afresh on
            /// every call.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The index list is the contiguous range 85 to 163, wider than the properties
                // declared here (85 to 92); the zone counts as having data if any index in that
                // range is active, even one with no property shown in this file.
                foreach (int Index in new int[] {
                    85,86,87,88,89,90,91,92,93,94,95,96,97,98,99,100,101,102,103,104,105,106,107,108,109,110,111,112,113,114,115,116,117,118,119,120,121,122,123,124,125,126,127,128,129,130,131,132,133,134,135,136,137,138,139,140,141,142,143,144,145,146,147,148,149,150,151,152,153,154,155,156,157,158,159,160,161,162,163
                })
                {
                    // For example, if only index 120 is active, indices 85 to 119 report false
                    // first, so IsActive is called 36 times before the method returns true.
                    if (this.mConnection.IsActive(Index))
                    {
                        // The loop stops at the first active index, so the order of the array
                        // changes only how many calls are made, not the result.
                        return true;
                    }
                }
                // Reached only when all 79 indices from 85 to 163 report inactive.
                return false;
            }
            /// <summary>
            /// The attribute index ties this list to property 88, so the two numbers must be kept
            /// in step if either moves.
            /// </summary>
            [PropertyArticleItemsValues(88, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] RColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // A null array calls the factory's no-argument overload, so no criterion reaches
                // it.
                if (Criteria == null) return this.mArticleFactoryRColCnx_SP_Material.CreateCollection();
                // A non-null but empty array also takes this branch, so Criteria[0] throws
                // IndexOutOfRangeException; callers must pass null or at least one element.
                if (Criteria.Length <= 1)
                {
                    // With one element, say {"A"}, only "A" reaches the factory, through the
                    // one-argument overload.
                    return this.mArticleFactoryRColCnx_SP_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Only the first two criteria are used; any further elements in the array are
                    // ignored.
                    return this.mArticleFactoryRColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Uses the same null, one-criterion and two-criteria dispatch as the material list
            /// above, here over the bolt factory. Index 89 matches the RColCnx_SP_BP_bolts_bolt
            /// property below, and an array {"A", "B", "C"} passes only "A" and "B".
            /// </summary>
            [PropertyArticleItemsValues(89, "LABEL_SER_00000093", typeof(ISStrings))]
            public NameImagePair[] RColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryRColCnx_SP_BP_bolts_bolt.CreateCollection();
                // A zero-length array also enters this branch and fails on Criteria[0], exactly as
                // in the material list.
                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return this.mArticleFactoryRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Index 99 names a weld property with no member in this file, so the link between this
            /// list and its property rests only on that number.
            /// </summary>
            [PropertyArticleItemsValues(99, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] RColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryRColCnx_SP_SP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return this.mArticleFactoryRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// This list feeds property 102, whose property member is not declared in this file;
            /// the index must still match it.
            /// </summary>
            [PropertyArticleItemsValues(102, "LABEL_SER_00000061", typeof(ISStrings))]
            public NameImagePair[] RColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                // The collection comes from the factory given the L-shape test in the constructor,
                // so whatever criteria are passed, that test is applied to the items as well.
                if (Criteria == null) return this.mArticleFactoryRColCnx_CA_Angle.CreateCollection();
                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryRColCnx_CA_Angle.CreateCollection(Criteria[0]);
                }
                else
                {
                    return this.mArticleFactoryRColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// The label key is the same as for the plate material list at 88, but this list comes
            /// from its own factory and feeds index 103.
            /// </summary>
            [PropertyArticleItemsValues(103, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] RColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryRColCnx_CA_Material.CreateCollection();
                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryRColCnx_CA_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return this.mArticleFactoryRColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Bolt list for index 108, built from its own factory with the same three-way branch
            /// on Criteria.
            /// </summary>
            [PropertyArticleItemsValues(108, "LABEL_SER_00000093", typeof(ISStrings))]
            public NameImagePair[] RColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryRColCnx_CA_SP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return this.mArticleFactoryRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Weld list for index 117. The branch on Criteria is identical across all fourteen
            /// methods, so any change to that logic must be repeated in each of them.
            /// </summary>
            [PropertyArticleItemsValues(117, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] RColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryRColCnx_CA_SP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return this.mArticleFactoryRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Bolt list for index 120, which dispatches on Criteria the same way.
            /// </summary>
            [PropertyArticleItemsValues(120, "LABEL_SER_00000093", typeof(ISStrings))]
            public NameImagePair[] RColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryRColCnx_CA_BP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return this.mArticleFactoryRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Weld list for index 129, served by its own weld factory.
            /// </summary>
            [PropertyArticleItemsValues(129, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] RColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryRColCnx_CA_BP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return this.mArticleFactoryRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Material list for index 133, drawn from the third steel-only factory.
            /// </summary>
            [PropertyArticleItemsValues(133, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] RightColumnEndplateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryRightColumnEndplateMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryRightColumnEndplateMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return this.mArticleFactoryRightColumnEndplateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Weld list for index 137. This list and the ones for 140 and 142 use separate
            /// factories over the same weld table.
            /// </summary>
            [PropertyArticleItemsValues(137, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] RightColumnBeamTopFlangeWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection();
                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return this.mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            [PropertyArticleItemsValues(140, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] RightColumnBeamBottomFlangeWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection();
                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return this.mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            [PropertyArticleItemsValues(142, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] RightColumnWebShearWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryRightColumnWebShearWeld.CreateCollection();
                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryRightColumnWebShearWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return this.mArticleFactoryRightColumnWebShearWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Bolt list for index 144, the highest index among this zone's lists.
            /// </summary>
            [PropertyArticleItemsValues(144, "LABEL_SER_00000093", typeof(ISStrings))]
            public NameImagePair[] RightColumnBoltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryRightColumnBolt.CreateCollection();
                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryRightColumnBolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return this.mArticleFactoryRightColumnBolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            // PROPERTY No. 85 - LABEL_SER_00000194 - RColCnx_ClipType
            [Property(85, "LABEL_SER_00000194", typeof(ISStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
            public int RColCnx_ClipType
            {
                // Convert.ToInt32 on the enum yields its underlying value, which is what the
                // dropdown keys in RColCnx_ClipTypeList are matched against.
                get { return Convert.ToInt32(this.mConnection.RColCnx_ClipType); }
                set
                {
                    // The enum cast is unchecked, so an int outside the declared
                    // GussetConnectorType values is still stored; the dropdown list below offers
                    // only 1 and 2.
                    if (this.mConnection.RColCnx_ClipType == (GussetConnectorType)value) return;
                    this.mConnection.RColCnx_ClipType = (GussetConnectorType)value;
                    // Notification is raised only on a real change; the early return above
                    // prevents redundant refreshes when the same value is set again.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(85) links this key list to RColCnx_ClipType. For example, choosing
            /// key 2 makes the setter store (GussetConnectorType)2, and the getter then returns 2,
            /// which selects the same entry again.
            /// </summary>
            [PropertyValues(85)]
            public DisplayedKeyValuePair<int>[] RColCnx_ClipTypeList
            {
                get
                {
                    // Keys here must stay equal to the numeric values of GussetConnectorType,
                    // because the setter casts the selected key straight to that enum.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000007E),
                        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000007F),
                    };
                }
            }
            [PropertyVisible(85)]
            public bool IsVisibleRColCnx_ClipType
            {
                // Visibility of each field follows the connection's activity flag for the same
                // property index, so the number here must match the one in the Property attribute.
                get { return this.mConnection.IsActive(85); }
            }
            // PROPERTY No. 86 - LABEL_SER_00000195 - RBeam_s
            [Property(86, "LABEL_SER_00000195", typeof(ISStrings), OrderIndex = 1, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity RBeam_s
            {
                // Reads straight from the connection, so a change made to the connection elsewhere
                // shows up on the next read, even without a notification from this class.
                get { return this.mConnection.RBeam_s; }
                set
                {
                    // Quantity equality decides whether the set is a change; an equal quantity
                    // causes no notification.
                    if (this.mConnection.RBeam_s == value) return;
                    this.mConnection.RBeam_s = value;
                    // Called after the store, so any listener that reads properties sees the new
                    // value. It is given no property name, so nothing here narrows the notice to
                    // RBeam_s.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Index 86 must match the Property attribute on RBeam_s.
            /// </summary>
            [PropertyVisible(86)]
            public bool IsVisibleRBeam_s
            {
                get { return this.mConnection.IsActive(86); }
            }
            // PROPERTY No. 87 - LABEL_SER_00000082 - RColCnx_SP_tp
            [Property(87, "LABEL_SER_00000082", typeof(ISStrings), OrderIndex = 2, Html = "SPGussetInterfaces", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity RColCnx_SP_tp
            {
                // Reads straight from the connection, like RBeam_s, with no conversion or caching.
                get { return this.mConnection.RColCnx_SP_tp; }
                set
                {
                    if (this.mConnection.RColCnx_SP_tp == value) return;
                    this.mConnection.RColCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(87)]
            public bool IsVisibleRColCnx_SP_tp
            {
                get { return this.mConnection.IsActive(87); }
            }
            // PROPERTY No. 88 - LABEL_SER_00000022 - RColCnx_SP_Material
            [Property(88, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 3, Html = "MaterialIS", IsLeading = false)]
            public string RColCnx_SP_Material
            {
                // Holds the material key chosen from the list built by
                // RColCnx_SP_MaterialArticleContent, which carries index 88.
                get { return this.mConnection.RColCnx_SP_Material; }
                set
                {
                    // In C#, string == is ordinal and case sensitive, so "a" and "A" count as
                    // different and setting the second one notifies. Two nulls count as equal, so
                    // setting null over null does nothing.
                    if (this.mConnection.RColCnx_SP_Material == value) return;
                    // The setter stores the string exactly as given and does not check that the
                    // key appears in the steel-only list.
                    this.mConnection.RColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(88)]
            public bool IsVisibleRColCnx_SP_Material
            {
                get { return this.mConnection.IsActive(88); }
            }
            // PROPERTY No. 89 - LABEL_SER_00000093 - RColCnx_SP_BP_bolts_bolt
            [Property(89, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 4, Html = "BoltsIS", IsLeading = false)]
            public string RColCnx_SP_BP_bolts_bolt
            {
                // Bolt key chosen from the list that RColCnx_SP_BP_bolts_boltArticleContent builds
                // for index 89.
                get { return this.mConnection.RColCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (this.mConnection.RColCnx_SP_BP_bolts_bolt == value) return;
                    this.mConnection.RColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(89)]
            public bool IsVisibleRColCnx_SP_BP_bolts_bolt
            {
                get { return this.mConnection.IsActive(89); }
            }
            // PROPERTY No. 90 - LABEL_SER_00000196 - RColCnx_SP_BP_bolts_bolt_HT
            [Property(90, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RColCnx_SP_BP_bolts_bolt_HT
            {
                // The enum goes through the object overload of Convert.ToInt32, which returns its
                // underlying value, so HoleTypes members come out as the dropdown keys 0 to 3.
                get { return Convert.ToInt32(this.mConnection.RColCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    // The comparison is made after casting, so it is the enum value, not the raw
                    // int, that decides whether a change is reported.
                    if (this.mConnection.RColCnx_SP_BP_bolts_bolt_HT == (HoleTypes)value) return;
                    this.mConnection.RColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(90) ties these four keys to RColCnx_SP_BP_bolts_bolt_HT. For example,
            /// picking key 3 makes the setter store (HoleTypes)3.
            /// </summary>
            [PropertyValues(90)]
            public DisplayedKeyValuePair<int>[] RColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // Keys 0 to 3 must line up with the numeric values of HoleTypes; the setter
                    // casts the chosen key directly.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D),
                        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E),
                        new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F),
                    };
                }
            }
            /// <summary>
            /// Visibility for index 90, read from the connection like the other flags.
            /// </summary>
            [PropertyVisible(90)]
            public bool IsVisibleRColCnx_SP_BP_bolts_bolt_HT
            {
                get { return this.mConnection.IsActive(90); }
            }
            // PROPERTY No. 91 - LABEL_SER_00000197 - RColCnx_SP_BP_bolts_bolt_VertSlot
            [Property(91, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RColCnx_SP_BP_bolts_bolt_VertSlot
            {
                // Reads SlotDirection through Convert.ToInt32, which gives 0 or 1 for the two
                // listed values.
                get { return Convert.ToInt32(this.mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    // For example, if the stored direction is already (SlotDirection)1, setting 1
                    // returns here and raises no notification, while setting 0 stores the new
                    // value and notifies.
                    if (this.mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection)value) return;
                    this.mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(91) binds this two-entry list to RColCnx_SP_BP_bolts_bolt_VertSlot.
            /// </summary>
            [PropertyValues(91)]
            public DisplayedKeyValuePair<int>[] RColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Keys 0 and 1 must line up with the numeric values of SlotDirection; the
                    // setter casts the chosen key directly.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000056),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000057),
                    };
                }
            }
            /// <summary>
            /// Visibility for index 91, which must match the Property attribute above.
            /// </summary>
            [PropertyVisible(91)]
            public bool IsVisibleRColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return this.mConnection.IsActive(91); }
            }
            // PROPERTY No. 92 - LABEL_SER_00000198 - RColCnx_SP_BP_bolts_nrow
            [Property(92, "LABEL_SER_00000198", typeof(ISStrings), OrderIndex = 7, Html = "SPGussetInterfaces", IsLeading = false)]
            public int RColCnx_SP_BP_bolts_nrow
            {
                // A plain int read from the connection. There is no PropertyValues(92) member, so
                // this file offers no fixed set of choices for it.
                get { return this.mConnection.RColCnx_SP_BP_bolts_nrow; }
                set
                {
                    // No range check is applied; zero or negative row counts are passed on to the
                    // connection unchanged.
                    if (this.mConnection.RColCnx_SP_BP_bolts_nrow == value) return;
                    this.mConnection.RColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The row count's visibility follows index 92, the highest index with a property
            /// declared in this file, although IsAnyDataActive still checks up to 163.
            /// </summary>
            [PropertyVisible(92)]
            public bool IsVisibleRColCnx_SP_BP_bolts_nrow
            {
                get { return this.mConnection.IsActive(92); }
            }
        }
    }
}
