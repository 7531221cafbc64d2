using System;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        /// <summary>
        /// Private class that represents the zone 25 property in the connection design user interface
        /// </summary>
        private partial class GPlateCBB_VM_Zone25 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Initializes a new instance of the GPlateCBB_VM_Zone25 class.
            /// </summary>
            /// <param name="Connection">The GPlateCBB connection to initialize the design zone with.</param>
            /// <param name="Database">Connection design database instance to show in the combo box list.</param>
            public GPlateCBB_VM_Zone25(NZSConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                // Store the parameter
                mConnection = Connection;
                mDatabase = Database;

                // Create the factory for collection ItemsSource for property 873, that will only show
                // steel materials of the plate
                mArticleFactoryLRColCnx_SP_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(
                    mDatabase.Materials, (Item) => { return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });

                // Create the factory for collection ItemsSource for property 874, that will show
                // all structural bolts
                mArticleFactoryLRColCnx_SP_BP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(
                    mDatabase.Bolts, null);

                // Create the factory for collection ItemsSource for property 884, that will show
                // all welds
                mArticleFactoryLRColCnx_SP_SP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(
                    mDatabase.Welds, null);

                // Create the factory for collection ItemsSource for property 887, that will show
                // all welds
                mArticleFactoryLRColCnx_DW_BP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(
                    mDatabase.Welds, null);

                // Create the factory for collection ItemsSource for property 889, that will only show
                // angle sections
                mArticleFactoryLRColCnx_CA_Angle = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(
                    mDatabase.Sections, (Item) => { return mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.L || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.LegLarger; });

                // Create the factory for collection ItemsSource for property 890, that will only show
                // steel materials of the angle
                mArticleFactoryLRColCnx_CA_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(
                    mDatabase.Materials, (Item) => { return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });

                // Create the factory for collection ItemsSource for property 895, that will show
                // all structural bolts
                mArticleFactoryLRColCnx_CA_SP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(
                    mDatabase.Bolts, null);

                // Create the factory for collection ItemsSource for property 904, that will show
                // all welds
                mArticleFactoryLRColCnx_CA_SP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(
                    mDatabase.Welds, null);

                // Create the factory for collection ItemsSource for property 907, that will show
                // all structural bolts
                mArticleFactoryLRColCnx_CA_BP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(
                    mDatabase.Bolts, null);

                // Create the factory for collection ItemsSource for property 916, that will show
                // all welds
                mArticleFactoryLRColCnx_CA_BP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(
                    mDatabase.Welds, null);

            }

            /// <summary>
            /// Gets a value indicating whether any of the controls in the zone has modified data.
            /// </summary>
            /// <returns>True if the data in the region is displayed as user managed data in the UI; otherwise; false.</returns>
            public override bool IsAnyDataActive()
            {
                // The IDs 869 to 918 cover every input of zone 25, including items not exposed in
                // this part of the class, so adding or renumbering an item in the zone means
                // updating this list too or the zone will under-report active data.
                foreach (Int32 IID in new int[] { 869, 870, 871, 872, 873, 874, 875, 876, 877, 878, 879, 880, 881, 882, 883, 884, 885, 886, 887, 888, 889, 890, 891, 892, 893, 894, 895, 896, 897, 898, 899, 900, 901, 902, 903, 904, 905, 906, 907, 908, 909, 910, 911, 912, 913, 914, 915, 916, 917, 918 })
                {
                    // Returns on the first active item, so the result only says whether at least
                    // one input is active, not which one or how many.
                    if (mConnection.IsActive(IID)) return true;
                }
                // An empty zone, where no listed item is active, reports false and can be treated
                // as having no user-managed data.
                return false;
            }

            // Zone 25.0 - Input Parameters
            #region "Zone 25.0 - Input Parameters (public properties)"

            /// <summary>
            /// Gets the list of {Name,Image} pairs shown in the tooltip list in the Connection Design
            /// user interface.
            /// </summary>
            /// <param name="Criteria">The criteria used to select the items in the list. Can be null.</param>
            /// <returns>An array that contains all the items in the list.</returns>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(873,
                "LABEL_CAR_0000003A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LRColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // A null criteria array means no filtering beyond the factory's own predicate, so
                // the whole steel material list is returned.
                if (Criteria == null)
                {
                    return mArticleFactoryLRColCnx_SP_Material.CreateCollection();
                }
                else
                {
                    // Only the first two criteria are passed on; any entries after the second are
                    // ignored.
                    if (Criteria.Length > 1)
                    {
                        return mArticleFactoryLRColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else
                    {
                        // This branch is also reached by an empty array, and indexing element zero
                        // of an empty array throws an IndexOutOfRangeException, so callers must
                        // pass null rather than an empty array when they have no criteria.
                        return mArticleFactoryLRColCnx_SP_Material.CreateCollection(Criteria[0]);
                    }
                }
            }

            /// <summary>
            /// Gets the list of {Name,Image} pairs shown in the tooltip list in the Connection Design
            /// user interface.
            /// </summary>
            /// <param name="Criteria">The criteria used to select the items in the list. Can be null.</param>
            /// <returns>An array that contains all the items in the list.</returns>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(874,
                "LABEL_CAR_00000021", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LRColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Null criteria returns every bolt, because this factory was built with a null
                // predicate and so applies no bolt filter of its own.
                if (Criteria == null)
                {
                    return mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection();
                }
                else
                {
                    // With two or more criteria, only the first two are forwarded and the rest are
                    // dropped.
                    if (Criteria.Length > 1)
                    {
                        return mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else
                    {
                        // An empty criteria array lands here and fails on the index, so null is
                        // the only way to ask for the unfiltered list.
                        return mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                    }
                }
            }

            /// <summary>
            /// Gets the list of {Name,Image} pairs shown in the tooltip list in the Connection Design
            /// user interface.
            /// </summary>
            /// <param name="Criteria">The criteria used to select the items in the list. Can be null.</param>
            /// <returns>An array that contains all the items in the list.</returns>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(884,
                "LABEL_CAR_0000003E", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LRColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // This list and the one for item 887 come from separate factories over the same
                // weld table, so they are built independently even though both show all welds.
                if (Criteria == null)
                {
                    return mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection();
                }
                else
                {
                    // Criteria beyond the second are ignored.
                    if (Criteria.Length > 1)
                    {
                        return mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else
                    {
                        // A zero-length criteria array throws here, because element zero is read
                        // without a length check.
                        return mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                    }
                }
            }

            /// <summary>
            /// Gets the list of {Name,Image} pairs shown in the tooltip list in the Connection Design
            /// user interface.
            /// </summary>
            /// <param name="Criteria">The criteria used to select the items in the list. Can be null.</param>
            /// <returns>An array that contains all the items in the list.</returns>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(887,
                "LABEL_CAR_0000003E", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LRColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // Null criteria gives every weld, since this factory has no predicate.
                if (Criteria == null)
                {
                    return mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection();
                }
                else
                {
                    // Only the first two criteria reach the factory.
                    if (Criteria.Length > 1)
                    {
                        return mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else
                    {
                        // An empty criteria array throws here, just as in the other pick lists.
                        return mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                    }
                }
            }

            /// <summary>
            /// Gets the list of {Name,Image} pairs shown in the tooltip list in the Connection Design
            /// user interface.
            /// </summary>
            /// <param name="Criteria">The criteria used to select the items in the list. Can be null.</param>
            /// <returns>An array that contains all the items in the list.</returns>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(889,
                "LABEL_CAR_00000039", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LRColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                // The unfiltered list still only holds sections whose shape is Rleg or Lleg,
                // because that predicate was fixed when the factory was built in the constructor.
                if (Criteria == null)
                {
                    return mArticleFactoryLRColCnx_CA_Angle.CreateCollection();
                }
                else
                {
                    // Extra criteria are applied on top of the angle-shape predicate, and only the
                    // first two are used.
                    if (Criteria.Length > 1)
                    {
                        return mArticleFactoryLRColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else
                    {
                        // Reading element zero of an empty array throws, so an empty criteria
                        // array is not a valid way to mean "no criteria".
                        return mArticleFactoryLRColCnx_CA_Angle.CreateCollection(Criteria[0]);
                    }
                }
            }

            /// <summary>
            /// Gets the list of {Name,Image} pairs shown in the tooltip list in the Connection Design
            /// user interface.
            /// </summary>
            /// <param name="Criteria">The criteria used to select the items in the list. Can be null.</param>
            /// <returns>An array that contains all the items in the list.</returns>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(890,
                "LABEL_CAR_0000003A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LRColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                // The angle material list uses its own factory with the same steel-only predicate
                // as item 873, so changing one filter does not change the other.
                if (Criteria == null)
                {
                    return mArticleFactoryLRColCnx_CA_Material.CreateCollection();
                }
                else
                {
                    // Criteria after the second entry are ignored.
                    if (Criteria.Length > 1)
                    {
                        return mArticleFactoryLRColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else
                    {
                        // An empty criteria array throws on the index here.
                        return mArticleFactoryLRColCnx_CA_Material.CreateCollection(Criteria[0]);
                    }
                }
            }

            /// <summary>
            /// Gets the list of {Name,Image} pairs shown in the tooltip list in the Connection Design
            /// user interface.
            /// </summary>
            /// <param name="Criteria">The criteria used to select the items in the list. Can be null.</param>
            /// <returns>An array that contains all the items in the list.</returns>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(895,
                "LABEL_CAR_00000021", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LRColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                // Null criteria returns every bolt, with no predicate applied.
                if (Criteria == null)
                {
                    return mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection();
                }
                else
                {
                    // Only the first two criteria are forwarded.
                    if (Criteria.Length > 1)
                    {
                        return mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else
                    {
                        // A zero-length criteria array fails here on the index.
                        return mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                    }
                }
            }

            /// <summary>
            /// Gets the list of {Name,Image} pairs shown in the tooltip list in the Connection Design
            /// user interface.
            /// </summary>
            /// <param name="Criteria">The criteria used to select the items in the list. Can be null.</param>
            /// <returns>An array that contains all the items in the list.</returns>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(904,
                "LABEL_CAR_0000003E", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LRColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // Null criteria returns every weld from this item's own factory.
                if (Criteria == null)
                {
                    return mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection();
                }
                else
                {
                    // Criteria beyond the second entry are dropped.
                    if (Criteria.Length > 1)
                    {
                        return mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else
                    {
                        // An empty criteria array throws here.
                        return mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                    }
                }
            }

            /// <summary>
            /// Gets the list of {Name,Image} pairs shown in the tooltip list in the Connection Design
            /// user interface.
            /// </summary>
            /// <param name="Criteria">The criteria used to select the items in the list. Can be null.</param>
            /// <returns>An array that contains all the items in the list.</returns>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(907,
                "LABEL_CAR_00000021", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LRColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Null criteria returns every bolt, with no predicate applied.
                if (Criteria == null)
                {
                    return mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection();
                }
                else
                {
                    // Only the first two criteria are forwarded.
                    if (Criteria.Length > 1)
                    {
                        return mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else
                    {
                        // A zero-length criteria array fails here on the index.
                        return mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                    }
                }
            }

            /// <summary>
            /// Gets the list of {Name,Image} pairs shown in the tooltip list in the Connection Design
            /// user interface.
            /// </summary>
            /// <param name="Criteria">The criteria used to select the items in the list. Can be null.</param>
            /// <returns>An array that contains all the items in the list.</returns>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(916,
                "LABEL_CAR_0000003E", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LRColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // Null criteria returns every weld from this item's own factory.
                if (Criteria == null)
                {
                    return mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection();
                }
                else
                {
                    // Criteria beyond the second entry are dropped.
                    if (Criteria.Length > 1)
                    {
                        return mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else
                    {
                        // An empty criteria array throws here.
                        return mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                    }
                }
            }
            #endregion



            // Zone 25.1 Group
            #region "Zone 25.1 Group (public properties)"

            /// <summary>
            /// Gets or sets the ClipType property, referred to by item 869.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(869,
                "LABEL_SER_0000005E", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings),
                OrderIndex = 0, Html = "GussetCnxTypeAS-NZS", IsLeading = false)]
            public int LRColCnx_ClipType
            {
                get
                {
                    return (int)mConnection.LRColCnx_ClipType;
                }
                set
                {
                    // Comparing through the int cast skips a write and a change notification when
                    // the user picks the current value again.
                    if ((int)mConnection.LRColCnx_ClipType == value)
                    {
                        return;
                    }
                    // The int is cast to the enum without a range check, so the dropdown keys 0 to
                    // 4 must match the numeric values of GussetConnectorType; a key outside the
                    // enum would still be stored.
                    mConnection.LRColCnx_ClipType = (SteelFrameConnectionElements.GussetConnectorType)value;
                    // Notifies all properties, not just this one, because the connector type can
                    // change which other inputs are active and visible.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the list of values used  as a dropdown list for the ClipType property,  referred to by item 869.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValuesAttribute(869)]
            public General.Core.DisplayedKeyValuePair<int>[] LRColCnx_ClipTypeList
            {
                get
                {
                    // Each key is the numeric value stored in the enum, so reordering or
                    // renumbering these entries changes which connector type is saved.
                    return new General.Core.DisplayedKeyValuePair<int>[] {
                    new General.Core.DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000002A),
                    new General.Core.DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_JOA_00000007),
                    new General.Core.DisplayedKeyValuePair<int>(2, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_SER_00000003),
                    new General.Core.DisplayedKeyValuePair<int>(3, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_SER_0000000D),
                    new General.Core.DisplayedKeyValuePair<int>(4, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_SER_00000004)
                };
                }
            }

            /// <summary>
            /// Gets a value indicating whether the input property  correspondent to item id 869, with managed data, is visible.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(869)]
            public bool IsVisibleLRColCnx_ClipType
            {
                get
                {
                    // Visibility reads the same per-item flag that IsAnyDataActive checks, so
                    // whether an input shows and whether it counts as active data always agree.
                    return mConnection.IsActive(869);
                }
            }

            /// <summary>
            /// Gets or sets the LRBrace_GussetPlate_sC property, referred to by item 870.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(870,
                "LABEL_CAR_00000118", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings),
                OrderIndex = 1, Html = "EndProjectionEN", IsLeading = false)]
            [General.Core.QuantitySpecifications("20.0 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_sC
            {
                get
                {
                    return mConnection.LRBrace_GussetPlate_sC;
                }
                set
                {
                    // The equality test keeps an unchanged quantity from raising notifications,
                    // which also stops update loops when the editor writes back the value it just
                    // read.
                    if (mConnection.LRBrace_GussetPlate_sC == value)
                    {
                        return;
                    }
                    mConnection.LRBrace_GussetPlate_sC = value;
                    // Every property is re-read so any values or visibility that depend on the end
                    // projection are refreshed.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets a value indicating whether the input property  correspondent to item id 870, with managed data, is visible.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(870)]
            public bool IsVisibleLRBrace_GussetPlate_sC
            {
                get
                {
                    return mConnection.IsActive(870);
                }
            }

            /// <summary>
            /// Gets or sets the LRColCnx_SP_PlateType property, referred to by item 871.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(871,
                "LABEL_CAR_000000A7", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings),
                OrderIndex = 2, Html = "PlateComponentType", IsLeading = false)]
            public int LRColCnx_SP_PlateType
            {
                get
                {
                    return (int)mConnection.LRColCnx_SP_PlateType;
                }
                set
                {
                    // An unchanged selection returns early, with no write and no notification.
                    if ((int)mConnection.LRColCnx_SP_PlateType == value)
                    {
                        return;
                    }
                    // Keys 0 and 1 are cast straight to PlateComponentType, so the dropdown keys
                    // must follow that enum's numeric values.
                    mConnection.LRColCnx_SP_PlateType = (SteelFrameConnectionElements.PlateComponentType)value;
                    // Notifies all properties because the plate type can change which plate inputs
                    // are active.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the list of values used  as a dropdown list for the LRColCnx_SP_PlateType property,  referred to by item 871.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValuesAttribute(871)]
            public General.Core.DisplayedKeyValuePair<int>[] LRColCnx_SP_PlateTypeList
            {
                get
                {
                    // The keys are the stored enum numbers, so keep them in step with
                    // PlateComponentType.
                    return new General.Core.DisplayedKeyValuePair<int>[] {
                    new General.Core.DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000045),
                    new General.Core.DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000046)
                };
                }
            }

            /// <summary>
            /// Gets a value indicating whether the input property  correspondent to item id 871, with managed data, is visible.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(871)]
            public bool IsVisibleLRColCnx_SP_PlateType
            {
                get
                {
                    return mConnection.IsActive(871);
                }
            }

            /// <summary>
            /// Gets or sets the LRColCnx_SP_tp property, referred to by item 872.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(872,
                "LABEL_CAR_000000F2", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings),
                OrderIndex = 3, Html = "WSPlateAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("6.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_SP_tp
            {
                get
                {
                    return mConnection.LRColCnx_SP_tp;
                }
                set
                {
                    if (mConnection.LRColCnx_SP_tp == value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_SP_tp = value;
                    // Plate thickness can affect derived checks, so all properties are refreshed
                    // rather than just this one.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets a value indicating whether the input property  correspondent to item id 872, with managed data, is visible.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(872)]
            public bool IsVisibleLRColCnx_SP_tp
            {
                get
                {
                    return mConnection.IsActive(872);
                }
            }

            /// <summary>
            /// Gets or sets the LRColCnx_SP_Material property, referred to by item 873.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(873,
                "LABEL_CAR_0000001A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings),
                OrderIndex = 4, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LRColCnx_SP_Material
            {
                get
                {
                    return mConnection.LRColCnx_SP_Material;
                }
                set
                {
                    // The string comparison is ordinal and case-sensitive, so a name that differs
                    // only in case counts as a change and is written.
                    if (mConnection.LRColCnx_SP_Material == value)
                    {
                        return;
                    }
                    // The name is stored as given, with no check that it is in the steel-only pick
                    // list, so a free-typed or stale name is still saved.
                    mConnection.LRColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets a value indicating whether the input property  correspondent to item id 873, with managed data, is visible.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(873)]
            public bool IsVisibleLRColCnx_SP_Material
            {
                get
                {
                    return mConnection.IsActive(873);
                }
            }

            /// <summary>
            /// Gets or sets the LRColCnx_SP_BP_bolts_bolt property, referred to by item 874.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(874,
                "LABEL_CAR_00000021", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings),
                OrderIndex = 5, Html = "BoltsAS", IsLeading = false)]
            public string LRColCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.LRColCnx_SP_BP_bolts_bolt;
                }
                set
                {
                    if (mConnection.LRColCnx_SP_BP_bolts_bolt == value)
                    {
                        return;
                    }
                    // The bolt name is stored without checking it against the database list.
                    mConnection.LRColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets a value indicating whether the input property  correspondent to item id 874, with managed data, is visible.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(874)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(874);
                }
            }

            /// <summary>
            /// Gets or sets the LRColCnx_SP_BP_bolts_bolt_HT property, referred to by item 875.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(875,
                "LABEL_SER_00000023", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings),
                OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRColCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return (int)mConnection.LRColCnx_SP_BP_bolts_bolt_HT;
                }
                set
                {
                    // An unchanged hole type returns early, with no write and no notification.
                    if ((int)mConnection.LRColCnx_SP_BP_bolts_bolt_HT == value)
                    {
                        return;
                    }
                    // Keys 0 to 3 are cast straight to HoleTypes, so the dropdown below must stay
                    // in step with that enum's numbering.
                    mConnection.LRColCnx_SP_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    // Notifies all properties because the hole type can decide whether the slot
                    // direction input is active.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the list of values used  as a dropdown list for the LRColCnx_SP_BP_bolts_bolt_HT property,  referred to by item 875.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValuesAttribute(875)]
            public General.Core.DisplayedKeyValuePair<int>[] LRColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // The keys are stored as HoleTypes values, so reordering these entries changes
                    // what is saved.
                    return new General.Core.DisplayedKeyValuePair<int>[] {
                    new General.Core.DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000B),
                    new General.Core.DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000C),
                    new General.Core.DisplayedKeyValuePair<int>(2, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000D),
                    new General.Core.DisplayedKeyValuePair<int>(3, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000E)
                };
                }
            }

            /// <summary>
            /// Gets a value indicating whether the input property  correspondent to item id 875, with managed data, is visible.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(875)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(875);
                }
            }

            /// <summary>
            /// Gets or sets the LRColCnx_SP_BP_bolts_bolt_VertSlot property, referred to by item 876.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(876,
                "LABEL_SER_00000024", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings),
                OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return (int)mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot;
                }
                set
                {
                    if ((int)mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot == value)
                    {
                        return;
                    }
                    // Keys 0 and 1 are cast to SlotDirection without a range check.
                    mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the list of values used  as a dropdown list for the LRColCnx_SP_BP_bolts_bolt_VertSlot property,  referred to by item 876.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValuesAttribute(876)]
            public General.Core.DisplayedKeyValuePair<int>[] LRColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // The keys must match SlotDirection's numeric values.
                    return new General.Core.DisplayedKeyValuePair<int>[] {
                    new General.Core.DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000005F),
                    new General.Core.DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000060)
                };
                }
            }

            /// <summary>
            /// Gets a value indicating whether the input property  correspondent to item id 876, with managed data, is visible.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(876)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(876);
                }
            }

            /// <summary>
            /// Gets or sets the LRColCnx_SP_BP_bolts_nrow property, referred to by item 877.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(877,
                "LABEL_CAR_000000F5", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings),
                OrderIndex = 8, Html = "WSPlateAS", IsLeading = false)]
            public int LRColCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.LRColCnx_SP_BP_bolts_nrow;
                }
                set
                {
                    // Row count is stored as given; zero or negative values are not rejected here.
                    if (mConnection.LRColCnx_SP_BP_bolts_nrow == value)
                    {
                        return;
                    }
                    // Row and column counts set the bolt group size, so all properties are
                    // refreshed after a change.
                    mConnection.LRColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets a value indicating whether the input property  correspondent to item id 877, with managed data, is visible.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(877)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(877);
                }
            }

            /// <summary>
            /// Gets or sets the LRColCnx_SP_BP_bolts_ncol property, referred to by item 878.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(878,
                "LABEL_CAR_000000FF", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings),
                OrderIndex = 9, Html = "WSPlateAS", IsLeading = false)]
            public int LRColCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.LRColCnx_SP_BP_bolts_ncol;
                }
                set
                {
                    // Column count is stored unchecked, just as the row count is.
                    if (mConnection.LRColCnx_SP_BP_bolts_ncol == value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets a value indicating whether the input property  correspondent to item id 878, with managed data, is visible.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(878)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(878);
                }
            }

            /// <summary>
            /// Gets or sets the LRColCnx_SP_BP_bolts_spaH property, referred to by item 879.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(879,
                "LABEL_CAR_00000024", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings),
                OrderIndex = 10, Html = "WSPlateAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.LRColCnx_SP_BP_bolts_spaH;
                }
                set
                {
                    // Quantity equality is used so that re-entering the same spacing raises no
                    // notification.
                    if (mConnection.LRColCnx_SP_BP_bolts_spaH == value)
                    {
                        return;
                    }
                    // The spacing is stored without range checks; any limit on it is enforced
                    // elsewhere, not here.
                    mConnection.LRColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets a value indicating whether the input property  correspondent to item id 879, with managed data, is visible.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(879)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(879);
                }
            }

            /// <summary>
            /// Gets or sets the LRColCnx_SP_BP_bolts_spaV property, referred to by item 880.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(880,
                "LABEL_CAR_00000025", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings),
                OrderIndex = 11, Html = "WSPlateAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.LRColCnx_SP_BP_bolts_spaV;
                }
                set
                {
                    if (mConnection.LRColCnx_SP_BP_bolts_spaV == value)
                    {
                        return;
                    }
                    // Vertical spacing is stored unchecked, like the horizontal spacing.
                    mConnection.LRColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets a value indicating whether the input property  correspondent to item id 880, with managed data, is visible.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(880)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(880);
                }
            }

            /// <summary>
            /// Gets or sets the LRColCnx_SP_BP_Lev property, referred to by item 881.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(881,
                "LABEL_CAR_00000026", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings),
                OrderIndex = 12, Html = "WSPlateAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.LRColCnx_SP_BP_Lev;
                }
                set
                {
                    // An unchanged edge distance returns early, with no write and no notification.
                    if (mConnection.LRColCnx_SP_BP_Lev == value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_SP_BP_Lev = value;
                    // All properties are refreshed because the edge distance and the bolt spacings
                    // together set the plate layout.
                    NotifyPropertiesChanged();
                }
            }
            #endregion
        }
    }
}
