/*
 * Provides the property-editor view model for one zone of the GPlateCBB connection. It wraps an
 * IGPlateCBB instance and exposes some of its fields as editor properties tagged with numeric IDs.
 * The constructor builds one article collection factory per pick-list from the connection
 * database's materials, bolts, welds and sections, narrowing materials to steel and sections to
 * angle shapes. Each ArticleContent method passes its criteria array to its own factory, and its
 * attribute binds the resulting list to an ID. Property accessors pass straight through to the
 * connection and notify only on a real change, while the IsVisible members and IsAnyDataActive ask
 * the connection which IDs are active.
 */
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ASConnectionDesign.Connections;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone 10
        [PropertyGroup("LABEL_SER_000001A3", typeof(ASStrings), 0, 1)]
        [PropertyGroup("LABEL_SER_00000206", typeof(ASStrings), 2, 17)]
        [PropertyGroup("LABEL_SER_000001A6", typeof(ASStrings), 18, 21)]
        [PropertyGroup("LABEL_SER_000001A4", typeof(ASStrings), 22, 34)]
        [PropertyGroup("LABEL_SER_00000055", typeof(ASStrings), 35, 53)]
        [PropertyGroup("LABEL_MAD_00000024", typeof(ASStrings), 54, 61)]
        [PropertyGroup("LABEL_SER_00000056", typeof(ASStrings), 62, 69)]
        [PropertyGroup("LABEL_MAD_00000025", typeof(ASStrings), 70, 72)]
        [PropertyGroup("LABEL_MAD_00000026", typeof(ASStrings), 73, 75)]
        [PropertyGroup("LABEL_MAD_00000027", typeof(ASStrings), 76, 78)]
        [PropertyGroup("LABEL_MAD_00000028", typeof(ASStrings), 79, 81)]
        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            #region Private Members
            /// <summary>
            /// Every property reads from and writes to this connection; being readonly and set once
            /// in the constructor, it stays the same instance for the life of the zone.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Stored from the constructor argument; the filter delegates capture the Database
            /// parameter directly, which is the same object this field holds.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Each factory field backs exactly one ArticleContent method, even where two fields
            /// are built from the same source collection with the same filter.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLColCnx_SP_Material;

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLColCnx_SP_BP_bolts_bolt;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLColCnx_SP_SP_welds_Weld;

            /// <summary>
            /// Backs the angle pick-list; its filter narrows Database.Sections to entries whose
            /// Shape is L.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLColCnx_CA_Angle;

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLColCnx_CA_Material;

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLColCnx_CA_SP_bolts_bolt;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLColCnx_CA_SP_welds_Weld;

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLColCnx_CA_BP_bolts_bolt;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLColCnx_CA_BP_welds_Weld;

            /// <summary>
            /// The factories from here down serve the left-column endplate material, the flange and
            /// web welds and the bolt lists, with IDs 213 to 226 on their content methods.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftColumnEndplateMaterial;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLeftColumnBeamTopFlangeWeld;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLeftColumnBeamBottomFlangeWeld;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLeftColumnWebShearWeld;

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLeftColumnBolt;

            #endregion Private Members

            /// <summary>
            /// Stores both arguments and then builds every factory, so all pick-lists exist before
            /// any content method can run on the new object.
            /// </summary>
            public GPlateCBB_VM_Zone10(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                #region Article Factory Instantiations

                // The filter delegate receives an item name, looks it up through the
                // Database.Materials indexer and keeps it only when its MaterialType is Steel; the
                // clip-angle and endplate material factories repeat this test.
                mArticleFactoryLColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    Database.Materials,
                    delegate(string Item)
                    {
                        return Database.Materials[Item].MaterialType == MaterialTypes.Steel;
                    }
                );

                // Bolt and weld factories are built with the source collection alone and no filter
                // delegate, unlike the material and section factories.
                mArticleFactoryLColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(Database.Bolts);

                mArticleFactoryLColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(Database.Welds);

                // This filter admits only angle (L) sections; any other shape is left out of the
                // list.
                mArticleFactoryLColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(
                    Database.Sections,
                    delegate(string Item)
                    {
                        return (
                            Database.Sections[Item].Shape == SectionShapes.L
                        );
                    }
                );

                // Same steel-only test as the plate material factory, held in a separate instance
                // so the clip-angle material list under ID 183 has its own factory.
                mArticleFactoryLColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    Database.Materials,
                    delegate(string Item)
                    {
                        return Database.Materials[Item].MaterialType == MaterialTypes.Steel;
                    }
                );

                mArticleFactoryLColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(Database.Bolts);

                mArticleFactoryLColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(Database.Welds);

                mArticleFactoryLColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(Database.Bolts);

                mArticleFactoryLColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(Database.Welds);

                // Steel-only filter again, here for the left-column endplate material list under
                // ID 213.
                mArticleFactoryLeftColumnEndplateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                    Database.Materials,
                    delegate(string Item)
                    {
                        return Database.Materials[Item].MaterialType == MaterialTypes.Steel;
                    }
                );

                // The three weld factories are built identically, one each for the top flange,
                // bottom flange and web shear weld lists under IDs 219, 222 and 224.
                mArticleFactoryLeftColumnBeamTopFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(Database.Welds);

                mArticleFactoryLeftColumnBeamBottomFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(Database.Welds);

                mArticleFactoryLeftColumnWebShearWeld = new ArticleCollectionFactory<Weld, WeldFilter>(Database.Welds);

                // Serves the left-column bolt list under ID 226, the highest ID any member of this
                // zone uses.
                mArticleFactoryLeftColumnBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(Database.Bolts);

                #endregion Article Factory Instantiations
            }

            /// <summary>
            /// Tests 82 consecutive IDs, 164 through 245, in ascending order against the connection
            /// and reports whether any of them is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The range 164 to 245 spans more IDs than this file declares; every id a member
                // of this zone uses, from 164 for the clip type to 226 for the bolt list, must
                // stay inside it, or that property will not count towards activity.
                foreach (int Index in new int[]{164, 165, 166, 167, 168, 169, 170, 171, 172, 173, 174, 175, 176, 177, 178, 179, 180, 181, 182, 183, 184, 185, 186, 187, 188, 189, 190, 191, 192, 193, 194, 195, 196, 197, 198, 199, 200, 201, 202, 203, 204, 205, 206, 207, 208, 209, 210, 211, 212, 213, 214, 215, 216, 217, 218, 219, 220, 221, 222, 223, 224, 225, 226, 227, 228, 229, 230, 231, 232, 233, 234, 235, 236, 237, 238, 239, 240, 241, 242, 243, 244, 245})
                {
                    // Returns at the first active ID: if only 200 were active, IsActive would be
                    // called 37 times, for 164 through 200, before the method returned true.
                    if (mConnection.IsActive(Index))
                        return true;
                }
                // Reached only when none of the listed IDs is active.
                return false;
            }

            #region Property Values
            /// <summary>
            /// Every ArticleContent method dispatches the same way: a null array calls the factory
            /// with no arguments, a one-element array passes Criteria[0], and longer arrays pass
            /// Criteria[0] and Criteria[1]. With {"A", "B", "C"} the factory receives "A" and "B",
            /// and "C" is ignored. This list carries ID 168, the same ID as the LColCnx_SP_Material
            /// property.
            /// </summary>
            [PropertyArticleItemsValues(168, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] LColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // The null test comes first so that Length is read only on a non-null array.
                if (null == Criteria)
                    return mArticleFactoryLColCnx_SP_Material.CreateCollection();
                else
                {
                    if (Criteria.Length <= 1)
                        return mArticleFactoryLColCnx_SP_Material.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryLColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Bolt list under ID 169, served by its own unfiltered bolt factory with the shared
            /// criteria dispatch.
            /// </summary>
            [PropertyArticleItemsValues(169, "LABEL_SER_0000003A", typeof(ASStrings))]
            public NameImagePair[] LColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (null == Criteria)
                    return mArticleFactoryLColCnx_SP_BP_bolts_bolt.CreateCollection();
                else
                {
                    if (Criteria.Length <= 1)
                        return mArticleFactoryLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Weld list under ID 179; the dispatch matches the plate material method, only the
            /// factory differs.
            /// </summary>
            [PropertyArticleItemsValues(179, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] LColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (null == Criteria)
                    return mArticleFactoryLColCnx_SP_SP_welds_Weld.CreateCollection();
                else
                {
                    if (Criteria.Length <= 1)
                        return mArticleFactoryLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Angle list under ID 182; whatever criteria arrive, the factory behind it was built
            /// with the L-shape filter.
            /// </summary>
            [PropertyArticleItemsValues(182, "LABEL_SER_00000052", typeof(ASStrings))]
            public NameImagePair[] LColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (null == Criteria)
                    return mArticleFactoryLColCnx_CA_Angle.CreateCollection();
                else
                {
                    if (Criteria.Length <= 1)
                        return mArticleFactoryLColCnx_CA_Angle.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryLColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Clip-angle material list under ID 183, drawn from its own steel-only factory.
            /// </summary>
            [PropertyArticleItemsValues(183, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] LColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (null == Criteria)
                    return mArticleFactoryLColCnx_CA_Material.CreateCollection();
                else
                {
                    if (Criteria.Length <= 1)
                        return mArticleFactoryLColCnx_CA_Material.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryLColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Bolt list under ID 188, separate from the one under ID 169 though both factories
            /// wrap Database.Bolts.
            /// </summary>
            [PropertyArticleItemsValues(188, "LABEL_SER_0000003A", typeof(ASStrings))]
            public NameImagePair[] LColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (null == Criteria)
                    return mArticleFactoryLColCnx_CA_SP_bolts_bolt.CreateCollection();
                else
                {
                    if (Criteria.Length <= 1)
                        return mArticleFactoryLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Weld list under ID 197, with its own factory over Database.Welds.
            /// </summary>
            [PropertyArticleItemsValues(197, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] LColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (null == Criteria)
                    return mArticleFactoryLColCnx_CA_SP_welds_Weld.CreateCollection();
                else
                {
                    if (Criteria.Length <= 1)
                        return mArticleFactoryLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Bolt list under ID 200, using the same two-element cut-off on Criteria as the
            /// others.
            /// </summary>
            [PropertyArticleItemsValues(200, "LABEL_SER_0000003A", typeof(ASStrings))]
            public NameImagePair[] LColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (null == Criteria)
                    return mArticleFactoryLColCnx_CA_BP_bolts_bolt.CreateCollection();
                else
                {
                    if (Criteria.Length <= 1)
                        return mArticleFactoryLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Weld list under ID 209, the last of the clip-angle lists.
            /// </summary>
            [PropertyArticleItemsValues(209, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] LColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (null == Criteria)
                    return mArticleFactoryLColCnx_CA_BP_welds_Weld.CreateCollection();
                else
                {
                    if (Criteria.Length <= 1)
                        return mArticleFactoryLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Endplate material list under ID 213; like the other two material lists, it offers
            /// only steel.
            /// </summary>
            [PropertyArticleItemsValues(213, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] LeftColumnEndplateMaterialArticleContent(string[] Criteria)
            {
                if (null == Criteria)
                    return mArticleFactoryLeftColumnEndplateMaterial.CreateCollection();
                else
                {
                    if (Criteria.Length <= 1)
                        return mArticleFactoryLeftColumnEndplateMaterial.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryLeftColumnEndplateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Top flange weld list under ID 219, drawn from an unfiltered weld factory.
            /// </summary>
            [PropertyArticleItemsValues(219, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] LeftColumnBeamTopFlangeWeldArticleContent(string[] Criteria)
            {
                if (null == Criteria)
                    return mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection();
                else
                {
                    if (Criteria.Length <= 1)
                        return mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Bottom flange weld list under ID 222, kept apart from the top flange list by its own
            /// factory instance.
            /// </summary>
            [PropertyArticleItemsValues(222, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] LeftColumnBeamBottomFlangeWeldArticleContent(string[] Criteria)
            {
                if (null == Criteria)
                    return mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection();
                else
                {
                    if (Criteria.Length <= 1)
                        return mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Web shear weld list under ID 224.
            /// </summary>
            [PropertyArticleItemsValues(224, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] LeftColumnWebShearWeldArticleContent(string[] Criteria)
            {
                if (null == Criteria)
                    return mArticleFactoryLeftColumnWebShearWeld.CreateCollection();
                else
                {
                    if (Criteria.Length <= 1)
                        return mArticleFactoryLeftColumnWebShearWeld.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryLeftColumnWebShearWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Bolt list under ID 226, the last pick-list in this zone.
            /// </summary>
            [PropertyArticleItemsValues(226, "LABEL_SER_0000003A", typeof(ASStrings))]
            public NameImagePair[] LeftColumnBoltArticleContent(string[] Criteria)
            {
                if (null == Criteria)
                    return mArticleFactoryLeftColumnBolt.CreateCollection();
                else
                {
                    if (Criteria.Length <= 1)
                        return mArticleFactoryLeftColumnBolt.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryLeftColumnBolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            #endregion Property Values

            #region Common Data

            #region ClipType
            /// <summary>
            /// Gets/sets the gusset connector(clip) type.
            /// </summary>
            [Property(164, "LABEL_SER_0000019A", typeof(ASStrings), OrderIndex = 0, Html = "CnxType")]
            public int LColCnx_ClipType
            {
                // Convert.ToInt32 on the enum gives its underlying integer, which is the key form
                // used by LColCnx_ClipTypeList.
                get { return System.Convert.ToInt32(mConnection.LColCnx_ClipType); }
                set
                {
                    // Comparing first means that assigning the current value neither writes to the
                    // connection nor calls NotifyPropertiesChanged.
                    if ((int)mConnection.LColCnx_ClipType != value)
                    {
                        // The integer is cast back to GussetConnectorType; the dropdown offers the
                        // keys 1, 2 and 4 and has no key 3.
                        mConnection.LColCnx_ClipType = (GussetConnectorType)value;
                        // The notification is raised only after the connection already holds the
                        // new value.
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Bound to property 164 by the matching ID in PropertyValues; its keys are the
            /// integers the LColCnx_ClipType getter returns and its setter accepts.
            /// </summary>
            [PropertyValues(164)]
            public DisplayedKeyValuePair<int>[] LColCnx_ClipTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_MAD_00000008),
                                                                    new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_00000068),
                                                                    new DisplayedKeyValuePair<int>(4, ASStrings.DROPDOWN_MAD_00000007)};
                }
            }

            /// <summary>
            /// Follows IsActive(164), the first ID IsAnyDataActive tests.
            /// </summary>
            [PropertyVisible(164)]
            public bool IsVisibleLColCnx_ClipType
            {
                get { return mConnection.IsActive(164); }
            }
            #endregion ClipType
            #region Beam clearance to the top of slab above
            /// <summary>
            /// Gets/sets the local beam clearance to the top of the slab above.
            /// </summary>
            /// <remarks>This is used to calculate the depth of CBB</remarks>
            [Property(165, "LABEL_SER_0000012A", typeof(ASStrings), OrderIndex = 1, Html = "SetbackCBB", IsLeading = true), QuantitySpecifications("10 mm")]
            public Quantity LBeam_s
            {
                // Returns the connection's Quantity as it is, with no unit conversion in this view
                // model.
                get { return mConnection.LBeam_s; }
                set
                {
                    // Uses the Quantity type's inequality operator; only a differing value is
                    // written and announced.
                    if (mConnection.LBeam_s != value)
                    {
                        mConnection.LBeam_s = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Shown only while the connection reports ID 165 active.
            /// </summary>
            [PropertyVisible(165)]
            public bool IsVisibleLBeam_s
            {
                get { return mConnection.IsActive(165); }
            }
            #endregion Beam clearance to the top of slab above
            #endregion Common Data

            #region Substructure Connection
            #region Plate Type
            /// <summary>
            /// Gets/sets the type of plate component.
            /// </summary>
            /// <remarks>
            /// Note: The array of bolts is relative to the plate, so the plate type must be defined.
            /// </remarks>
            [Property(166, "LABEL_SER_000000C1", typeof(ASStrings), OrderIndex = 2, Html = "PlateComponentType")]
            public int LColCnx_SP_PlateType
            {
                // Same enum-to-integer conversion as the clip type; here the results match the
                // keys 0 and 1 of LColCnx_SP_PlateTypeList.
                get { return System.Convert.ToInt32(mConnection.LColCnx_SP_PlateType); }
                set
                {
                    // The cast mirrors the getter, so an unchanged key returns without writing or
                    // notifying.
                    if ((int)mConnection.LColCnx_SP_PlateType != value)
                    {
                        mConnection.LColCnx_SP_PlateType = (PlateComponentType)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Two choices, keys 0 and 1, bound to property 166 by the matching ID.
            /// </summary>
            [PropertyValues(166)]
            public DisplayedKeyValuePair<int>[] LColCnx_SP_PlateTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043),
                                                                    new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044)};
                }
            }

            /// <summary>
            /// Depends on ID 166 alone, independent of the visibility of the other members.
            /// </summary>
            [PropertyVisible(166)]
            public bool IsVisibleLColCnx_SP_PlateType
            {
                get { return mConnection.IsActive(166); }
            }
            #endregion Plate Type
            #region Plate thickness (t<sub>p</sub>)
            /// <summary>
            /// Gets/sets the thickness of the plate.
            /// </summary>
            [Property(167, "LABEL_SER_0000018B", typeof(ASStrings), OrderIndex = 3, Html = "WSPlateAS"), QuantitySpecifications("10 mm")]
            public Quantity LColCnx_SP_tp
            {
                // Passes the plate thickness straight through from the connection.
                get { return mConnection.LColCnx_SP_tp; }
                set
                {
                    // Writes and notifies only when the new thickness differs from the stored one.
                    if (mConnection.LColCnx_SP_tp != value)
                    {
                        mConnection.LColCnx_SP_tp = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Hidden whenever ID 167 is inactive.
            /// </summary>
            [PropertyVisible(167)]
            public bool IsVisibleLColCnx_SP_tp
            {
                get { return mConnection.IsActive(167); }
            }
            #endregion Plate thickness (t<sub>p</sub>)
            #region Section Material
            /// <summary>
            /// Identifies the plate's material
            /// </summary>
            [Property(168, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 4, Html = "MaterialAS-NZS")]
            public string LColCnx_SP_Material
            {
                // The material is held as a name string; its choices come from
                // LColCnx_SP_MaterialArticleContent, which shares ID 168 and offers only steel
                // materials.
                get { return mConnection.LColCnx_SP_Material; }
                set
                {
                    // String inequality in C# is ordinal and case-sensitive, so names that differ
                    // only in letter case count as a change and are written.
                    if (mConnection.LColCnx_SP_Material != value)
                    {
                        mConnection.LColCnx_SP_Material = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Hidden whenever ID 168 is inactive; the material pick-list for the same ID is still
            /// provided by its content method.
            /// </summary>
            [PropertyVisible(168)]
            public bool IsVisibleLColCnx_SP_Material
            {
                get { return mConnection.IsActive(168); }
            }
            #endregion Section Material
            #endregion Substructure Connection
        }
        #endregion Zone 10
    }
}
