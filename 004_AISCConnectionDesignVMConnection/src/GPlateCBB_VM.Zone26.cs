/*
 * Exposes one zone of connection design inputs, IDs 933 to 981, to a property editor and passes
 * each edit straight through to the connection object. Each editable property has a matching
 * IsVisible property keyed by the same ID, which asks the connection whether that input is
 * currently active. Enum-backed inputs also offer a fixed list of integer keys and labels for a
 * dropdown. The ArticleContent methods give the editor lists of materials, bolts, welds and angle
 * sections to pick from, each built by its own factory, which the constructor creates once over
 * the shared database. Setters write to the connection and then notify, and do neither when the
 * value is unchanged.
 */
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;

namespace AISCConnectionDesignVM.Connections
{
    partial class GPlateCBB_VM
    {
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 1)]
        [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 2, 16)]
        [PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 17, 18)]
        [PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 19, 22)]
        [PropertyGroup("LABEL_SCR_00000098", typeof(AISCStrings), 23, 35)]
        [PropertyGroup("LABEL_SCR_00000192", typeof(AISCStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
        {
            /// <summary>
            /// Holds every value shown here: getters read from it, setters write to it, and both
            /// visibility and zone activity are asked of its IsActive by property ID.
            /// </summary>
            private readonly AISCConnectionDesign.Connections.IGPlateCBB mConnection;
            /// <summary>
            /// Source of the material, bolt, weld and section collections given to the factories;
            /// kept as a field because the filter lambdas read it each time they test an item.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Each field below is one factory per article list, built once in the constructor and
            /// reused on every request; fields of the same type, such as the two material
            /// factories, are separate instances with their own state.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBeamCnx_SP_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_DW_BP_welds_Weld;
            /// <summary>
            /// The only section factory, serving the angle list for ID 952.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBeamCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBeamCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_CA_BP_welds_Weld;
            /// <summary>
            /// Both arguments are stored before any factory is built, because the filter lambdas
            /// built next capture mDatabase and index it when they run.
            /// </summary>
            public GPlateCBB_VM_Zone26(AISCConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The predicate looks each item up in mDatabase.Materials by key and keeps it only
                // when its MaterialType equals MaterialTypes.Any.
                mArticleFactoryLRBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Any);
                // Bolt and weld factories get null as the filter argument, while the material and
                // angle factories get a predicate.
                mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLRBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // Keeps only sections whose Shape is SectionShapes.L, so the angle list offers no
                // other shape.
                mArticleFactoryLRBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.L);
                // Same predicate as the plate material factory, but a separate instance, so the
                // angle material list for ID 953 is built independently of the one for ID 936.
                mArticleFactoryLRBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Any);
                mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }
            public override bool IsAnyDataActive()
            {
                // The zone counts as active when any one of IDs 933 to 981 inclusive is active.
                // That is 49 IDs, including IDs that have no property in this class, such as 943
                // to 946. The loop returns on the first active id, so the order only affects how
                // soon it stops. If an id is added to the zone, it must also be added here, or the
                // zone can be hidden while that property is active.
                foreach (int id in new int[] { 933,934,935,936,937,938,939,940,941,942,943,944,945,946,947,948,949,950,951,952,953,954,955,956,957,958,959,960,961,962,963,964,965,966,967,968,969,970,971,972,973,974,975,976,977,978,979,980,981 })
                {
                    // This is the same call each IsVisible property makes for its own ID.
                    if (mConnection.IsActive(id))
                    {
                        return true;
                    }
                }
                // Reached only when none of the IDs is active, so a zone with no active input
                // reports false.
                return false;
            }
            [PropertyAttribute(933, "LABEL_SCR_000001AC", typeof(AISCStrings), OrderIndex = 0, Html = "CnxType")]
            public int LRBeamCnx_ClipType
            {
                get
                {
                    // The enum is exposed as an int so it matches the integer keys of
                    // LRBeamCnx_ClipTypeList; Convert.ToInt32 returns the enum's underlying value.
                    return Convert.ToInt32(mConnection.LRBeamCnx_ClipType);
                }
                set
                {
                    // Comparing as int before casting means choosing the entry already selected
                    // leaves the connection untouched and raises no notification.
                    if ((int)mConnection.LRBeamCnx_ClipType == value)
                    {
                        return;
                    }
                    // A C# cast from int to an enum does not check that the value is a defined
                    // member; the keys 1, 2 and 3 in the dropdown list are the values offered.
                    mConnection.LRBeamCnx_ClipType = (SteelFrameConnectionElements.GussetConnectorType)value;
                    // Called only after the write, so the change is reported once the connection
                    // already holds the new value.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(933)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_ClipTypeList
            {
                get
                {
                    // Keys 1, 2 and 3 are the integers the setter casts to GussetConnectorType; a
                    // new array is built on every get, with labels read from AISCStrings each
                    // time.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000002), new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000003), new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000004) };
                }
            }
            [PropertyVisible(933)]
            public bool IsVisibleLRBeamCnx_ClipType
            {
                get
                {
                    // Uses the same ID, 933, as the PropertyAttribute and PropertyValues above;
                    // the attributes tie these members together only by that number, so changing
                    // the ID means changing it on all three.
                    return mConnection.IsActive(933);
                }
            }
            [PropertyAttribute(934, "LABEL_SCR_000001AD", typeof(AISCStrings), OrderIndex = 1, Html = "Setback")]
            [QuantitySpecifications("0.5 in")]
            public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_sB
            {
                get
                {
                    // The "0.5 in" given to QuantitySpecifications is not used by this getter or
                    // setter; the value comes only from the connection.
                    return mConnection.LRBrace_GussetPlate_sB;
                }
                set
                {
                    // Equality here uses the Quantity type's == operator; when it reports equal,
                    // nothing is written and nothing is notified.
                    if (mConnection.LRBrace_GussetPlate_sB == value)
                    {
                        return;
                    }
                    mConnection.LRBrace_GussetPlate_sB = value;
                    // Same order as every setter in this class: write first, then notify.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(934)]
            public bool IsVisibleLRBrace_GussetPlate_sB
            {
                get
                {
                    return mConnection.IsActive(934);
                }
            }
            [PropertyAttribute(935, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 2, Html = "Single_plate")]
            [QuantitySpecifications("0.25 in")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_tp
            {
                get
                {
                    // Plate thickness passes through unchanged; the "0.25 in" on the attribute
                    // plays no part in this code.
                    return mConnection.LRBeamCnx_SP_tp;
                }
                set
                {
                    if (mConnection.LRBeamCnx_SP_tp == value)
                    {
                        return;
                    }
                    mConnection.LRBeamCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(935)]
            public bool IsVisibleLRBeamCnx_SP_tp
            {
                get
                {
                    // Read afresh on each get, so visibility follows whatever the connection
                    // reports at that moment.
                    return mConnection.IsActive(935);
                }
            }
            [PropertyArticleItemsValues(936, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // A null Criteria calls CreateCollection with no criteria; one element is passed
                // as a single criterion; with two or more, only the first two are passed. Example:
                // {"A", "B", "C"} leads to CreateCollection("A", "B") and "C" is ignored.
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyAttribute(936, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 3, Html = "Material")]
            public string LRBeamCnx_SP_Material
            {
                get
                {
                    // The material is stored on the connection as a string; the setter compares
                    // strings by value, so entering the same name again changes nothing.
                    return mConnection.LRBeamCnx_SP_Material;
                }
                set
                {
                    if (mConnection.LRBeamCnx_SP_Material == value)
                    {
                        return;
                    }
                    mConnection.LRBeamCnx_SP_Material = value;
                    // Notifies only after the new material name is on the connection.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(936)]
            public bool IsVisibleLRBeamCnx_SP_Material
            {
                get
                {
                    return mConnection.IsActive(936);
                }
            }
            [PropertyArticleItemsValues(937, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Same Criteria handling as the material list, on the bolt factory for ID 937.
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyAttribute(937, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 4, Html = "Bolt")]
            public string LRBeamCnx_SP_BP_bolts_bolt
            {
                get
                {
                    // The bolt choice is a string, compared by value in the setter before any
                    // write.
                    return mConnection.LRBeamCnx_SP_BP_bolts_bolt;
                }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_bolt == value)
                    {
                        return;
                    }
                    mConnection.LRBeamCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(937)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(937);
                }
            }
            [PropertyAttribute(938, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 5, Html = "HoleSlotAllCodes")]
            public int LRBeamCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    // The hole type is converted the same way as the clip type: enum to int for
                    // the editor, and int back to HoleTypes in the setter.
                    return Convert.ToInt32(mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT);
                }
                set
                {
                    // An int equal to the current hole type returns early, so no notification is
                    // raised.
                    if ((int)mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT == value)
                    {
                        return;
                    }
                    // The cast accepts any int without checking it against HoleTypes; the list
                    // offers keys 0 to 3.
                    mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(938)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // Four choices with keys 0 to 3, matching the ints the setter casts to
                    // HoleTypes.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F) };
                }
            }
            [PropertyVisible(938)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(938);
                }
            }
            [PropertyAttribute(939, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 6, Html = "HoleSlotAllCodes")]
            public int LRBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    // The slot direction is exposed as the int value of SlotDirection, in line
                    // with the keys of its list.
                    return Convert.ToInt32(mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot == value)
                    {
                        return;
                    }
                    // Same unchecked int-to-enum cast as the other dropdown setters.
                    mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(939)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Two choices, keys 0 and 1, are the only values this list offers for
                    // SlotDirection.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083) };
                }
            }
            [PropertyVisible(939)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(939);
                }
            }
            [PropertyAttribute(940, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 7, Html = "Single_plate")]
            public int LRBeamCnx_SP_BP_bolts_nrow
            {
                get
                {
                    // The number of bolt rows is a plain int with no range check here, so zero or
                    // negative values reach the connection as given.
                    return mConnection.LRBeamCnx_SP_BP_bolts_nrow;
                }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_nrow == value)
                    {
                        return;
                    }
                    // Raised only when the row count actually changes.
                    mConnection.LRBeamCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(940)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(940);
                }
            }
            [PropertyAttribute(941, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 8, Html = "Single_plate")]
            public int LRBeamCnx_SP_BP_bolts_ncol
            {
                get
                {
                    // Same int pass-through as the row count; the connection receives whatever
                    // column count is set.
                    return mConnection.LRBeamCnx_SP_BP_bolts_ncol;
                }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_ncol == value)
                    {
                        return;
                    }
                    mConnection.LRBeamCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(941)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(941);
                }
            }
            [PropertyAttribute(942, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 9, Html = "Single_plate")]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_BP_bolts_spaH
            {
                get
                {
                    // Horizontal bolt spacing is a Quantity read straight from the connection; the
                    // "3.0 in" on the attribute is not applied here.
                    return mConnection.LRBeamCnx_SP_BP_bolts_spaH;
                }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_spaH == value)
                    {
                        return;
                    }
                    // Written before the notification, as in every other setter.
                    mConnection.LRBeamCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(942)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_spaH
            {
                get
                {
                    // ID 942 is the last property in this class with a value and a visibility
                    // member; the list methods below serve later IDs.
                    return mConnection.IsActive(942);
                }
            }
            [PropertyArticleItemsValues(947, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // Weld list for ID 947, with the same Criteria handling as the other list methods.
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyArticleItemsValues(950, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // Weld list for ID 950; it uses its own factory, separate from the one for ID 947,
                // even though both draw on mDatabase.Welds.
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyArticleItemsValues(952, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                // Requests go to the section factory whose predicate keeps only L-shaped sections,
                // then any criteria are applied as in the other lists.
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyArticleItemsValues(953, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                // Material list for ID 953, served by the second material factory, not the one for
                // ID 936.
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Bolt lists for IDs 937, 958 and 970 each have their own factory, so filtering one of
            /// them does not change the others.
            /// </summary>
            [PropertyArticleItemsValues(958, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                // Criteria handling matches the other list methods: null, one criterion, or the
                // first two.
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyArticleItemsValues(967, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // Weld list for ID 967, using the factory built for the angle's welds.
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyArticleItemsValues(970, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Bolt list for ID 970; its factory is separate from those for IDs 937 and 958.
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyArticleItemsValues(979, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // Weld list for ID 979, the last list in the zone; its factory is independent of
                // the three other weld factories.
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
        }
    }
}
