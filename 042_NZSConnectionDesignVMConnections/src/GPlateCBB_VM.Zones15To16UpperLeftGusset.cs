/*
 * Provides two property-editor zones for the ULBrace gusset plate and its related parts. Each zone
 * is a nested view model that wraps the same IGPlateCBB connection and connection database. Each
 * editable property reads straight from the connection, writes back to it and then raises
 * NotifyPropertiesChanged. Matching IsVisible properties and IsAnyDataActive ask the connection's
 * IsActive about the numeric ids carried by the attributes. Dropdown content for materials,
 * sections, welds and bolts comes from ArticleCollectionFactory instances built once in each
 * zone's constructor. The first zone uses ids 426 to 430, and the second checks ids 431 to 506.
 */
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using Bentley.Structural.Units;
using General.ControlsBuilder;
using ConnectionDesignFramework.Framework;
namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM: IConnectionViewModel
    {

        private partial class GPlateCBB_VM_Zone15: RegionZoneViewModel
        {
            /// <summary>
            /// Builds the zone around the given connection and database. Both are stored before the
            /// factory is created, and the factory's filter delegate reads mDatabase each time it
            /// runs, not when it is created.
            /// </summary>
            public GPlateCBB_VM_Zone15(NZSConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // Material choices for id 427 are limited to entries whose MaterialType is Steel.
                // The delegate receives an item key and looks the full material up in
                // mDatabase.Materials by that key before testing its type.
                mArticleFactoryULBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                }
                );
            }
            public override bool IsAnyDataActive()
            {
                 // The panel counts as having data when at least one of its property IDs is
                 // active. This list must hold the same IDs as the PropertyAttribute and
                 // PropertyVisible entries below (426 to 430). An id left out here would not keep
                 // the zone active on its own.
                 foreach(int bitSet in new [] { 426 , 427 , 428 , 429 , 430 })
                {
                    // Returns on the first active id, so later ids in the list are not checked.
                    if(mConnection.IsActive(bitSet))
                        return true;
                }
                  // Reached only when none of the five ids is active, so the zone reports that it
                  // has no data.
                  return false;
              }
              

            /// <summary>
            /// Supplies the article list for the material editor with id 427. Criteria picks which
            /// CreateCollection overload runs: null calls it with no arguments, one element passes
            /// Criteria[0], and two or more pass only the first two. For example, { "a", "b", "c" }
            /// ends as CreateCollection("a", "b").
            /// </summary>
            [PropertyArticleItemsValuesAttribute(427, "LABEL_CAR_0000003A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// OrderIndex 0 puts this first among the zone's five properties, whose order indexes
            /// run from 0 to 4.
            /// </summary>
            [PropertyAttribute(426, "LABEL_SER_00000046", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 0, Html = "GussetAS", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity ULBrace_GussetPlate_t
            {
                get
                {
                    return mConnection.ULBrace_GussetPlate_t;
                }
                set
                {
                    // Returning early on an equal value keeps NotifyPropertiesChanged from firing
                    // when the editor writes back the value it just read. The same guard appears
                    // in every setter in both zones.
                    if (mConnection.ULBrace_GussetPlate_t == value)
                        return;

                    mConnection.ULBrace_GussetPlate_t = value;
                    // Raised after the write, so handlers that read properties back, including the
                    // IsVisible ones that query IsActive, see the connection's new state.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The editor uses this to show or hide id 426. It checks the same IsActive call as one
            /// entry of the IsAnyDataActive list.
            /// </summary>
            [PropertyVisible(426)]
            public bool IsVisibleULBrace_GussetPlate_t
            {
                get
                {
                    return mConnection.IsActive(426);
                }
            }

            /// <summary>
            /// Holds the material as a string taken from the connection. Its choices come from
            /// ULBrace_GussetPlate_MaterialArticleContent, which carries the same id, 427, in its
            /// attribute.
            /// </summary>
            [PropertyAttribute(427, "LABEL_CAR_0000001A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = false)]
            public string ULBrace_GussetPlate_Material
            {
                get
                {
                    return mConnection.ULBrace_GussetPlate_Material;
                }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_Material == value)
                        return;

                    mConnection.ULBrace_GussetPlate_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(427)]
            public bool IsVisibleULBrace_GussetPlate_Material
            {
                get
                {
                    return mConnection.IsActive(427);
                }
            }

            /// <summary>
            /// The plate type is exposed as an int so it can be bound to the keys of
            /// ULGussetPlateTypeList, while the connection stores it as a PlateComponentType.
            /// </summary>
            [PropertyAttribute(428, "LABEL_CAR_000000A7", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 2, Html = "PlateComponentType", IsLeading = false)]
            public int ULGussetPlateType
            {
                get
                {
                    // Convert.ToInt32 on the enum gives its underlying number. For example, a
                    // member whose value is 1 becomes 1, and that is the key the dropdown matches
                    // against.
                    return System.Convert.ToInt32(mConnection.ULGussetPlateType);
                }
                set
                {
                    // The incoming int is cast to the enum before the comparison, so the guard
                    // compares plate types rather than raw numbers.
                    if (mConnection.ULGussetPlateType == (SteelFrameConnectionElements.PlateComponentType)value)
                        return;

                    // Any int passed in here is cast as it stands. In practice the editor offers
                    // only the keys listed in ULGussetPlateTypeList.
                    mConnection.ULGussetPlateType = (SteelFrameConnectionElements.PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValuesAttribute(428) pairs this list with ULGussetPlateType, which carries
            /// the same id.
            /// </summary>
            [PropertyValuesAttribute(428)]
            public DisplayedKeyValuePair<int>[] ULGussetPlateTypeList
            {
                get
                {
                    // Keys 0 and 1 are the ints that the setter casts to PlateComponentType. Each
                    // key must therefore equal the underlying value of the plate type its label
                    // stands for. A new array is built on every read.
                    return new[]
                    {
                                  new DisplayedKeyValuePair<int>(0,NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000045),
                                  new DisplayedKeyValuePair<int>(1,NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000046)
                    };
                }
            }
            /// <summary>
            /// Hidden whenever the connection reports id 428 inactive, whatever the current plate
            /// type is.
            /// </summary>
            [PropertyVisible(428)]
            public bool IsVisibleULGussetPlateType
            {
                get
                {
                    return mConnection.IsActive(428);
                }
            }

            /// <summary>
            /// Vertical and horizontal gusset lengths use separate IDs (429 and 430), so each can
            /// be shown or hidden on its own.
            /// </summary>
            [PropertyAttribute(429, "LABEL_SER_00000047", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 3, Html = "GussetAS", IsLeading = false)]
            [QuantitySpecifications("400 mm")]
            public Quantity ULBrace_GussetPlate_VerLength
            {
                get
                {
                    return mConnection.ULBrace_GussetPlate_VerLength;
                }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_VerLength == value)
                        return;

                    mConnection.ULBrace_GussetPlate_VerLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(429)]
            public bool IsVisibleULBrace_GussetPlate_VerLength
            {
                get
                {
                    return mConnection.IsActive(429);
                }
            }

            /// <summary>
            /// OrderIndex 4 makes this the last property of the zone. It shares the Html value
            /// GussetAS with the thickness and vertical length properties.
            /// </summary>
            [PropertyAttribute(430, "LABEL_SER_00000048", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 4, Html = "GussetAS", IsLeading = false)]
            [QuantitySpecifications("400 mm")]
            public Quantity ULBrace_GussetPlate_HorLength
            {
                get
                {
                    return mConnection.ULBrace_GussetPlate_HorLength;
                }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_HorLength == value)
                        return;

                    mConnection.ULBrace_GussetPlate_HorLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(430)]
            public bool IsVisibleULBrace_GussetPlate_HorLength
            {
                get
                {
                    return mConnection.IsActive(430);
                }
            }
        }

        [PropertyGroupAttribute("LABEL_CAR_00000037", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 0 , 49)]
        [PropertyGroupAttribute("LABEL_JOA_00000011", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 50 , 61)]
        [PropertyGroupAttribute("LABEL_JOA_00000012", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 62 , 75)]
        private partial class GPlateCBB_VM_Zone16: RegionZoneViewModel
        {
            /// <summary>
            /// The connection and database are readonly and set once in the constructor. Every
            /// property and filter delegate in this zone works through them.
            /// </summary>
            private readonly NZSConnectionDesign.Connections.IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Holds one factory per article editor. Material factories filter to steel, section
            /// factories filter by shape, and weld and bolt factories are given no filter delegate.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_DC_EndTeeSection; 
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_EndWeld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_DC_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_TieRod_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_Weld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_Claw_Bolts_bolt; 
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_Splice_Bolts_bolt;

            /// <summary>
            /// Creates every factory up front, so each ArticleContent method only has to choose a
            /// CreateCollection overload. The connection and database are assigned first because
            /// the filter delegates read mDatabase whenever they run.
            /// </summary>
            public GPlateCBB_VM_Zone16(NZSConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // Each material factory gets its own delegate even though all of them test for
                // Steel, so one filter can be changed without touching the others.
                mArticleFactoryULBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                }
                );
                // End tee sections are limited to database entries whose Shape is T.
                mArticleFactoryULBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item)
                {
                    return mDatabase.Sections[Item].Shape == SectionShapes.T;
                }
                );
                mArticleFactoryULBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                }
                );
                mArticleFactoryULBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                }
                );
                // Weld and bolt lists pass null where the material and section factories pass a
                // filter delegate.
                mArticleFactoryULBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryULBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                }
                );
                mArticleFactoryULBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryULBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // Claw angle sections accept both the LUnequal and L shapes. Because of the
                // short-circuit ||, an LUnequal entry is settled by the first lookup, while any
                // other entry is looked up a second time to test for L.
                mArticleFactoryULBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item)
                {
                    return mDatabase.Sections[Item].Shape == SectionShapes.LUnequal || mDatabase.Sections[Item].Shape == SectionShapes.L;
                }
                );
                mArticleFactoryULBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                }
                );
                mArticleFactoryULBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                 
                // Splice material uses the same steel filter as the other plate materials in this
                // zone.
                mArticleFactoryULBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                }
                );
                mArticleFactoryULBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }
            public override bool IsAnyDataActive()
            {
                 // These IDs cover every property this zone can show, from 431 to 506. That
                 // includes IDs whose editors are not listed in this block. When a property id is
                 // added to or removed from the zone, this list has to change with it, or
                 // IsAnyDataActive will go wrong for that field.
                 foreach(int bitSet in new [] { 431 , 432 , 433 , 434 , 435 , 436 , 437 , 438 , 439 , 440 , 441 , 442 , 443 , 444 , 445 , 446 , 447 , 448 , 449 , 450 , 451 , 452 , 453 , 454 , 455 , 456 , 457 , 458 , 459 , 460 , 461 , 462 , 463 , 464 , 465 , 466 , 467 , 468 , 469 , 470 , 471 , 472 , 473 , 474 , 475 , 476 , 477 , 478 , 479 , 480 , 481 , 482 , 483 , 484 , 485 , 486 , 487 , 488 , 489 , 490 , 491 , 492 , 493 , 494 , 495 , 496 , 497 , 498 , 499 , 500 , 501 , 502 , 503 , 504 , 505 , 506 })
                {
                    if(mConnection.IsActive(bitSet))
                        return true;
                }
                  // Reached only when all 76 ids, 431 to 506, report inactive.
                  return false;
              }
              

            /// <summary>
            /// Each ArticleContent method answers for the property id in its attribute. The IDs
            /// here (438, 439, 442, 445, 449, 456, 467, 471, 478, 481, 482, 484) must stay in step
            /// with the properties that use these lists.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(438, "LABEL_CAR_0000003A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                // Uses the same dispatch as the gusset material list. Null calls CreateCollection
                // with no arguments, one criterion passes Criteria[0], and two or more pass only
                // the first two.
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            
            /// <summary>
            /// The article list for id 439 draws from the T-shape section factory, and its label
            /// key differs from the one used by the material lists.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(439, "LABEL_CAR_00000039", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Id 442 has its own steel-filtered factory, separate from the end tee connector's,
            /// even though both filters test the same MaterialType.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(442, "LABEL_CAR_0000003A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// The cover plate material list for id 445 follows the same steel filter and criteria
            /// dispatch as the other material lists.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(445, "LABEL_CAR_0000003A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Id 449 lists welds through a factory that was built with a null filter.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(449, "LABEL_CAR_0000003E", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_EndWeld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Bolt list for id 456. A Criteria array with more than two entries still passes only
            /// its first two to CreateCollection.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(456, "LABEL_CAR_00000021", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Tie rod plate material for id 467 uses another steel-filtered factory of its own.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(467, "LABEL_CAR_0000003A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Ids 471 and 478 both list welds, but each reads from its own factory instance built
            /// in the constructor.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(471, "LABEL_CAR_0000003E", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            [PropertyArticleItemsValuesAttribute(478, "LABEL_CAR_0000003E", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Id 481 offers only sections whose Shape is L or LUnequal, as set by the
            /// constructor's filter.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(481, "LABEL_CAR_00000039", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Claw_Angle.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Claw material for id 482 is restricted to steel, like every material list in this
            /// zone.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(482, "LABEL_CAR_0000003A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Claw_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Claw bolts for id 484 come from an unfiltered factory, like the other bolt list.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(484, "LABEL_CAR_00000021", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
        }
    }
}
