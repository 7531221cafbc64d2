/*
 * Backs the property editor for a gusset plate connection with two nested zone view models.
 * GPlateCBB_VM_Zone8 exposes the lower-right brace inputs: every property reads from and writes
 * straight to the IGPlateCBB connection, and a setter returns early on an unchanged value,
 * otherwise it writes and then calls NotifyPropertiesChanged. Each input has a Property attribute
 * and a PropertyVisible attribute with the same numeric id, and its visibility is
 * mConnection.IsActive of that id. The section and material picklists come from article collection
 * factories built in the constructor, each filtering database keys through a delegate.
 * GPlateCBB_VM_Zone9 carries eleven property groups over the contiguous ranges 0–1 up to 79–81,
 * plus readonly connection and database fields and fourteen factory fields.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone8 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Keeps the connection and database for the zone's lifetime and builds the two
            /// picklist factories, which read the database lazily through their filter delegates.
            /// </summary>
            public GPlateCBB_VM_Zone8(NZSConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // Both fields must be assigned before the factories are built, because the next
                // statements read mDatabase.Sections and mDatabase.Materials; with the order
                // reversed they would dereference a field still holding null.
                this.mConnection = Connection;
                this.mDatabase = Database;

                // The delegate gets a section key and decides whether that section is offered.
                // Only the shapes L, LUnequal, C, HSS_RECT, W_shape, BuiltupI, I, HSS_ROUND and WT
                // pass; a section of any other shape returns false and is left out of the list.
                this.mArticleFactoryLRBrace_Section = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    delegate(string Item)
                    {
                        // The delegate looks the key up again for every comparison and reads the
                        // database when it runs rather than when it is created, so it reflects the
                        // database contents at filter time. The || chain stops at the first
                        // matching shape, so a W_shape section costs five lookups and a rejected
                        // one nine.
                        return (mDatabase.Sections[Item].Shape == SectionShapes.L ||
                            mDatabase.Sections[Item].Shape == SectionShapes.LUnequal ||
                            mDatabase.Sections[Item].Shape == SectionShapes.C ||
                            mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT ||
                            mDatabase.Sections[Item].Shape == SectionShapes.W_shape ||
                            mDatabase.Sections[Item].Shape == SectionShapes.BuiltupI ||
                            mDatabase.Sections[Item].Shape == SectionShapes.I ||
                            mDatabase.Sections[Item].Shape == SectionShapes.HSS_ROUND ||
                            mDatabase.Sections[Item].Shape == SectionShapes.WT);
                    }
                );

                // Offers only materials whose MaterialType is Steel; each key is looked up when
                // the factory runs the filter, as for sections.
                this.mArticleFactoryLRBrace_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                  delegate (string Item)
                  {
                      return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                  }
              );



            }

            /// <summary>
            /// Reports whether any brace input in this zone is active. The IDs 68 to 80 must stay
            /// in step with the IDs on the Property and PropertyVisible attributes below; a
            /// property added to the zone but left out of this list will not count towards the
            /// result.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // A new array of the thirteen ids is allocated on every call; its order only
                // affects which IsActive calls are made before the first true.
                foreach (int Item in new int[]
                {

                    68,
                    69,
                    70,
                    71,
                    72,
                    73,
                    74,
                    75,
                    76,
                    77,
                    78,
                    79,
                    80

                })
                {
                    // The first active id is enough, so the loop stops there and later IDs are not
                    // queried.
                    if (mConnection.IsActive(Item))
                    {
                        return true;
                    }
                }
                // Reached only when none of IDs 68 to 80 is active.
                return false;

            }

            /// <summary>
            /// Supplies the picklist for property id 68, LRBrace_Section. A null Criteria gives the
            /// unfiltered collection, a one-element array passes Criteria[0], and an array of two
            /// or more passes the first two entries and ignores the rest, so {"a","b","c"} is
            /// handled exactly like {"a","b"}.
            /// </summary>
            [PropertyArticleItemsValues(68, "LABEL_CAR_00000039", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] LRBrace_SectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBrace_Section.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // This branch also takes an empty array, and it still reads Criteria[0].
                    return mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0]);
                }

                return mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same Criteria handling as the section picklist, but draws on the steel-only material
            /// factory and serves property id 69.
            /// </summary>
            [PropertyArticleItemsValues(69, "LABEL_CAR_0000003A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] LRBrace_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBrace_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0]);
                }

                return mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 68 links this property to its picklist and visibility member. OrderIndex 0 puts
            /// it first of the zone's thirteen ordered inputs, whose OrderIndex values run 0 to 12
            /// alongside ids 68 to 80.
            /// </summary>
            [Property(68, "LABEL_CAR_0000005F", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 0, Html = "SectionNZS", IsLeading = true)]
            public string LRBrace_Section
            {
                get { return mConnection.LRBrace_Section; }
                set
                {
                    // String == in C# compares by value, so setting the same section name again
                    // neither writes nor notifies.
                    if (mConnection.LRBrace_Section == value) return;
                    mConnection.LRBrace_Section = value;
                    // The notification comes after the write, so anything the editor re-reads in
                    // response sees the new section on the connection.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows the same id that IsAnyDataActive checks, so a hidden input is
            /// also one that does not count as active data.
            /// </summary>
            [PropertyVisible(68)]
            public bool IsVisibleLRBrace_Section
            {
                get
                {

                    return mConnection.IsActive(68);
                }
            }

            [Property(69, "LABEL_CAR_0000001A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
            public string LRBrace_Material
            {
                get { return mConnection.LRBrace_Material; }
                set
                {
                    if (mConnection.LRBrace_Material == value) return;
                    mConnection.LRBrace_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(69)]
            public bool IsVisibleLRBrace_Material
            {
                get
                {

                    return mConnection.IsActive(69);
                }
            }

            /// <summary>
            /// The guard compares doubles exactly, so any difference in the angle, however small,
            /// writes and notifies.
            /// </summary>
            [Property(70, "LABEL_JOA_00000001", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 2, Html = "SlopeAngle", IsLeading = true)]
            public double LRBrace_SlopeAngle
            {
                get { return mConnection.LRBrace_SlopeAngle; }
                set
                {
                    if (mConnection.LRBrace_SlopeAngle == value) return;
                    mConnection.LRBrace_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(70)]
            public bool IsVisibleLRBrace_SlopeAngle
            {
                get
                {

                    return mConnection.IsActive(70);
                }
            }

            /// <summary>
            /// The connection stores a BraceRotationAngle enum value, while the editor works with
            /// its underlying int through the getter's conversion and the setter's cast.
            /// </summary>
            [Property(71, "LABEL_JOA_00000002", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 3, Html = "BraceTRotation", IsLeading = true)]
            public int LRBrace_Rotation
            {
                get { return Convert.ToInt32(mConnection.LRBrace_Rotation); }
                set
                {
                    // Casting the stored enum to int lets the guard compare against the incoming
                    // int directly, e.g. a stored value whose number is 2 against a selected 2
                    // returns early.
                    if ((int)mConnection.LRBrace_Rotation == value) return;
                    // A C# cast from int to an enum does not check the value, so whatever int
                    // arrives is stored; the dropdown below offers only 0 to 4.
                    mConnection.LRBrace_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Dropdown entries for id 71: keys 0 to 4 each paired with a localized label. The keys
            /// are the ints the setter casts to BraceRotationAngle, so they have to line up with
            /// that enum's values. A fresh array is built on every read.
            /// </summary>
            [PropertyValues(71)]
            public DisplayedKeyValuePair<int>[] LRBrace_RotationList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_JOA_00000001),
                    new DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_SER_00000010),
                    new DisplayedKeyValuePair<int>(2, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_SER_00000011),
                    new DisplayedKeyValuePair<int>(3, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_SER_00000012),
                    new DisplayedKeyValuePair<int>(4, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_SER_00000013)

                    };
                }
            }
            [PropertyVisible(71)]
            public bool IsVisibleLRBrace_Rotation
            {
                get
                {

                    return mConnection.IsActive(71);
                }
            }

            /// <summary>
            /// Booleans follow the same pattern: a repeated true or false is ignored, and only a
            /// flip writes and notifies.
            /// </summary>
            [Property(72, "LABEL_SER_00000016", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 4, Html = "BraceOrientEN", IsLeading = true)]
            public bool LRBrace_OSL
            {
                get { return mConnection.LRBrace_OSL; }
                set
                {
                    if (mConnection.LRBrace_OSL == value) return;
                    mConnection.LRBrace_OSL = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(72)]
            public bool IsVisibleLRBrace_OSL
            {
                get
                {

                    return mConnection.IsActive(72);
                }
            }

            [Property(73, "LABEL_SER_00000017", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public bool LRBrace_LSOG
            {
                get { return mConnection.LRBrace_LSOG; }
                set
                {
                    if (mConnection.LRBrace_LSOG == value) return;
                    mConnection.LRBrace_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(73)]
            public bool IsVisibleLRBrace_LSOG
            {
                get
                {

                    return mConnection.IsActive(73);
                }
            }

            /// <summary>
            /// Unlike its neighbours, this Property attribute gives no Html value.
            /// </summary>
            [Property(74, "LABEL_SER_00000018", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 6, IsLeading = true)]
            public bool LRBrace_Invert
            {
                get { return mConnection.LRBrace_Invert; }
                set
                {
                    if (mConnection.LRBrace_Invert == value) return;
                    mConnection.LRBrace_Invert = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(74)]
            public bool IsVisibleLRBrace_Invert
            {
                get
                {

                    return mConnection.IsActive(74);
                }
            }

            /// <summary>
            /// From this input onward IsLeading is false, where ids 68 to 74 set it true. The
            /// QuantitySpecifications string is passed to the attribute as written.
            /// </summary>
            [Property(75, "LABEL_SER_00000019", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 7, Html = "VerForceEN", IsLeading = false)]
            [QuantitySpecificationsAttribute("0 kn")]
            public Quantity LRBrace_dV
            {
                get { return mConnection.LRBrace_dV; }
                set
                {
                    // Whether two Quantity values count as equal is decided by the Quantity type's
                    // own equality, which sets when this setter skips the write.
                    if (mConnection.LRBrace_dV == value) return;
                    mConnection.LRBrace_dV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(75)]
            public bool IsVisibleLRBrace_dV
            {
                get
                {

                    return mConnection.IsActive(75);
                }
            }

            /// <summary>
            /// Ids 76 and 77 share the same Html value and quantity specification and differ only
            /// in the connection member they reach.
            /// </summary>
            [Property(76, "LABEL_SER_0000001A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 8, Html = "BraceDisplAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("0 mm")]
            public Quantity LRBrace_WP_x
            {
                get { return mConnection.LRBrace_WP_x; }
                set
                {
                    if (mConnection.LRBrace_WP_x == value) return;
                    mConnection.LRBrace_WP_x = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(76)]
            public bool IsVisibleLRBrace_WP_x
            {
                get
                {

                    return mConnection.IsActive(76);
                }
            }

            [Property(77, "LABEL_SER_0000001B", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 9, Html = "BraceDisplAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("0 mm")]
            public Quantity LRBrace_WP_y
            {
                get { return mConnection.LRBrace_WP_y; }
                set
                {
                    if (mConnection.LRBrace_WP_y == value) return;
                    mConnection.LRBrace_WP_y = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(77)]
            public bool IsVisibleLRBrace_WP_y
            {
                get
                {

                    return mConnection.IsActive(77);
                }
            }

            /// <summary>
            /// Ids 78, 79 and 80 share Html "GussetLAS"; this one is specified with "25 mm", the
            /// other two with "50 mm".
            /// </summary>
            [Property(78, "LABEL_SER_0000001C", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 10, Html = "GussetLAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("25 mm")]
            public Quantity LRBrace_GussetPlate_Le
            {
                get { return mConnection.LRBrace_GussetPlate_Le; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_Le == value) return;
                    mConnection.LRBrace_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(78)]
            public bool IsVisibleLRBrace_GussetPlate_Le
            {
                get
                {

                    return mConnection.IsActive(78);
                }
            }

            [Property(79, "LABEL_SER_0000001D", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 11, Html = "GussetLAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("50 mm")]
            public Quantity LRBrace_GussetPlate_LeS
            {
                get { return mConnection.LRBrace_GussetPlate_LeS; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_LeS == value) return;
                    mConnection.LRBrace_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(79)]
            public bool IsVisibleLRBrace_GussetPlate_LeS
            {
                get
                {

                    return mConnection.IsActive(79);
                }
            }

            /// <summary>
            /// Id 80 is the last id of the zone, matching the end of the list in IsAnyDataActive
            /// and OrderIndex 12.
            /// </summary>
            [Property(80, "LABEL_SER_0000001E", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 12, Html = "GussetLAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("50 mm")]
            public Quantity LRBrace_GussetPlate_LeI
            {
                get { return mConnection.LRBrace_GussetPlate_LeI; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_LeI == value) return;
                    mConnection.LRBrace_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(80)]
            public bool IsVisibleLRBrace_GussetPlate_LeI
            {
                get
                {

                    return mConnection.IsActive(80);
                }
            }


        }

        [PropertyGroup("LABEL_SER_00000066", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 0, 1)]
        [PropertyGroup("LABEL_CAR_0000016D", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 2, 17)]
        [PropertyGroup("LABEL_SER_0000006E", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 18, 21)]
        [PropertyGroup("LABEL_SER_00000067", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 22, 34)]
        [PropertyGroup("LABEL_CAR_0000003C", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 35, 53)]
        [PropertyGroup("LABEL_SER_00000068", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 54, 61)]
        [PropertyGroup("LABEL_CAR_0000003D", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 62, 69)]
        [PropertyGroup("LABEL_SER_00000077", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 70, 72)]
        [PropertyGroup("LABEL_SER_00000078", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 73, 75)]
        [PropertyGroup("LABEL_SER_0000006B", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 76, 78)]
        [PropertyGroup("LABEL_SER_00000079", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 79, 81)]
        private partial class GPlateCBB_VM_Zone9 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// The connection and database are readonly, so in Zone9 they can be assigned only in a
            /// constructor or initializer and keep the same objects afterwards.
            /// </summary>
            private readonly NZSConnectionDesign.Connections.IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// The factory fields are not readonly; each pairs an article type with its filter
            /// type, the same way Zone8 pairs Section with SectionFilter and Material with
            /// MaterialFilter. There are three material, three bolt, six weld and one section...
            /// each declared with its full namespace.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryRColCnx_SP_Material;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryRColCnx_SP_BP_bolts_bolt;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryRColCnx_SP_SP_welds_Weld;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryRColCnx_CA_Angle;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryRColCnx_CA_Material;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryRColCnx_CA_SP_bolts_bolt;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryRColCnx_CA_SP_welds_Weld;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryRColCnx_CA_BP_bolts_bolt;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryRColCnx_CA_BP_welds_Weld;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryRightColumnEndplateMaterial;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryRightColumnBeamTopFlangeWeld;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryRightColumnBeamBottomFlangeWeld;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryRightColumnWebShearWeld;
            /// <summary>
            /// This bolt factory closes the list of fourteen: three over materials, four over
            /// bolts, six over welds and one over sections.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryRightColumnBolt;



        }

    }
}
