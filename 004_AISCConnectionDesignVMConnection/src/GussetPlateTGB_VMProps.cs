/*
 * Two nested zone view models for a gusset plate connection editor, each reading from and writing
 * to a shared connection object. Zone12 exposes a hole type, a slot direction, a double-splice
 * flag and an eccentricity quantity. Each of these has a PropertyVisible companion that asks the
 * connection whether its id is active, and the two integer choices also have a PropertyValues list
 * of keyed entries. Zone13 builds one ArticleCollectionFactory per article picker in its
 * constructor. Its methods pass the editor's criteria strings to those factories and return
 * NameImagePair arrays. The numeric ids in the attributes are what tie value, list, visibility and
 * article members together, and IsAnyDataActive scans a fixed id range of the connection.
 */
using General.DesktopControls.PropertyEditor;
using System;
using System.Runtime.CompilerServices;
using Bentley.Structural.Units;
using General.Core;
using LSC = AISCConnectionDesign.LanguageStrings.AISCStrings;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using AISCConnectionDesign.Connections;
using LanguageStrings = AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Viewmodel for "Gusset Plate to T/C/B" connection data entry at individual zones
    /// </summary>
    public partial class GussetPlateTGB_VM
    {
        /// <summary>
        /// Viewmodel for "Gusset Plate to T/C/B" connection data entry at zone Splice Bolts
        /// </summary>
        private partial class GussetPlateTGB_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// PropertyVisible(238) pairs this flag with id 238. The getter asks the connection on
            /// every read, so visibility follows the connection's current state and is never cached
            /// here.
            /// </summary>
            [PropertyVisible(238)]
            public bool IsVisibleUBranch_Splice_t
            {
                get { return mConnection.IsActive(238); }
            }

            #pragma warning disable 612
            [Property(239, "LABEL_SCR_0000016D", typeof(LSC), OrderIndex = 68, Html = "HoleSlotAllCodes", IsLeading = false)]
            #pragma warning restore 612
            public int UBranch_Splice_Bolts_bolt_HT
            {
                // Convert.ToInt32 turns the HoleTypes enum into its underlying number so the
                // editor can match it against the integer keys offered by the list with id 239.
                get { return Convert.ToInt32(mConnection.UBranch_Splice_Bolts_bolt_HT); }
                // The early return means choosing the value already stored raises no change
                // notification.
                set { if ((int)mConnection.UBranch_Splice_Bolts_bolt_HT == value) return;
                    // The cast accepts any int, because C# does not check that the number names a
                    // HoleTypes member. The list keys must therefore equal the enum's underlying
                    // values; choosing key 2, for example, stores (HoleTypes)2.
                    mConnection.UBranch_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    // The notification is raised only after the connection holds the new value, so
                    // anything refreshed by it reads the updated state.
                    NotifyPropertiesChanged();
                }
            } // end UBranch_Splice_Bolts_bolt_HT property

            /// <summary>
            /// A new array is built on every read, with four entries keyed 0 to 3 and display texts
            /// taken from LSC.
            /// </summary>
            [PropertyValues(239)]
            public DisplayedKeyValuePair<int>[] UBranch_Splice_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>(0, LSC.DROPDOWN_JOA_0000009C),
                            new DisplayedKeyValuePair<int>(1, LSC.DROPDOWN_JOA_0000009D),
                            new DisplayedKeyValuePair<int>(2, LSC.DROPDOWN_JOA_0000009E),
                            new DisplayedKeyValuePair<int>(3, LSC.DROPDOWN_JOA_0000009F)
                        };
                }
            } // end UBranch_Splice_Bolts_bolt_HTList property

            /// <summary>
            /// Uses the same id 239 as the property and the list, so all three switch on together.
            /// </summary>
            [PropertyVisible(239)]
            public bool IsVisibleUBranch_Splice_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(239); }
            }

            #pragma warning disable 612
            /// <summary>
            /// Id 240 with OrderIndex 69; this entry shares the same Html value as the hole type
            /// entry.
            /// </summary>
            [Property(240, "LABEL_SCR_0000016E", typeof(LSC), OrderIndex = 69, Html = "HoleSlotAllCodes", IsLeading = false)]
            #pragma warning restore 612
            public int UBranch_Splice_Bolts_bolt_VertSlot
            {
                // Same enum-to-int conversion as the hole type, here for SlotDirection.
                get { return Convert.ToInt32(mConnection.UBranch_Splice_Bolts_bolt_VertSlot); }
                set { if ((int)mConnection.UBranch_Splice_Bolts_bolt_VertSlot == value) return;
                    // The list offers only keys 0 and 1, but any int written here is cast without
                    // a check.
                    mConnection.UBranch_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            } // end UBranch_Splice_Bolts_bolt_VertSlot property

            /// <summary>
            /// PropertyValues(240) ties this list to the slot property with id 240, so both IDs
            /// must change together.
            /// </summary>
            [PropertyValues(240)]
            public DisplayedKeyValuePair<int>[] UBranch_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Like the hole type list, this array is rebuilt on each read and has two
                    // entries.
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>(0, LSC.DROPDOWN_JOA_00000083),
                            new DisplayedKeyValuePair<int>(1, LSC.DROPDOWN_JOA_00000082)
                        };
                }
            } // end UBranch_Splice_Bolts_bolt_VertSlotList property

            /// <summary>
            /// Asks the connection for id 240, the same id as the slot property and its list.
            /// </summary>
            [PropertyVisible(240)]
            public bool IsVisibleUBranch_Splice_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(240); }
            }

            #pragma warning disable 612
            /// <summary>
            /// Id 241 with OrderIndex 70. This entry has its own Html value, distinct from the bolt
            /// entries above.
            /// </summary>
            [Property(241, "LABEL_SCR_000000CF", typeof(LSC), OrderIndex = 70, Html = "GussetSplices", IsLeading = false)]
            #pragma warning restore 612
            public bool UBranch_Splice_Double
            {
                get { return mConnection.UBranch_Splice_Double; }
                // A plain bool comparison, so only a real toggle reaches the notification.
                set { if (mConnection.UBranch_Splice_Double == value) return;
                    mConnection.UBranch_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            } // end UBranch_Splice_Double property

            /// <summary>
            /// Visibility for id 241 follows the connection's activity state for that id.
            /// </summary>
            [PropertyVisible(241)]
            public bool IsVisibleUBranch_Splice_Double
            {
                get { return mConnection.IsActive(241); }
            }

            #pragma warning disable 612
            /// <summary>
            /// Id 242 with OrderIndex 71, the highest order index among this zone's entries.
            /// </summary>
            [Property(242, "LABEL_SCR_00000177", typeof(LSC), OrderIndex = 71, Html = "ConnEccCBB", IsLeading = false)]
            #pragma warning restore 612
            [QuantitySpecifications("0.0 mm")]
            public Quantity UBranch_Splice_Ecc
            {
                // Returns the connection's Quantity unchanged; the QuantitySpecifications
                // attribute supplies the display specification "0.0 mm".
                get { return mConnection.UBranch_Splice_Ecc; }
                // Equality uses the == defined for Quantity, and an equal value skips both the
                // write and the notification.
                set { if (mConnection.UBranch_Splice_Ecc == value) return;
                    mConnection.UBranch_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            } // end UBranch_Splice_Ecc property

            /// <summary>
            /// Visibility for the eccentricity, keyed to id 242 like the property itself.
            /// </summary>
            [PropertyVisible(242)]
            public bool IsVisibleUBranch_Splice_Ecc
            {
                get { return mConnection.IsActive(242); }
            }
        } // end class

        /// <summary>
        /// Viewmodel for "Gusset Plate to T/C/B" connection data entry at zone Splice Gusset
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(LSC), 0, 46)]
        [PropertyGroup("LABEL_SCR_0000018D", typeof(LSC), 47, 58)]
        [PropertyGroup("LABEL_CAR_00000021", typeof(LSC), 59, 71)]
        private partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel
        {
            /// <summary>
            /// Assigned once here and read by IsAnyDataActive for each id it checks.
            /// </summary>
            private readonly IGussetPlateTGB mConnection; // typed backing field for the connection
            /// <summary>
            /// Read immediately by the constructor to obtain the collections, and again by the
            /// filter lambdas each time they run, because they go through this field.
            /// </summary>
            private readonly IConnectionDatabase mDatabase; // general database
            
            /// <summary>
            /// Creates the zone tab for the 'Splice Gusset' database for 'Gusset Plate to T/C/B' connection type 
            /// </summary>
            /// <param name="Connection">Access to the main connection</param>
            /// <param name="Database">Access to the general database</param>
            public GussetPlateTGB_VM_Zone13(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                // Must be assigned before the factories below, since each factory constructor call
                // reads one of the mDatabase collections at once.
                mDatabase = Database;

                // Each factory pairs a database collection with an optional predicate on the item
                // key, and here only steel materials pass. The predicate looks the item up on
                // every call, so it judges the database's current entry for that key.
                mArticleFactoryULBranch_DC_EndTeeConnectorMaterial
                        = new ArticleCollectionFactory<Material, MaterialFilter>
                            (mDatabase.Materials,
                            Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); // Returns true for active articles, false for inactive ones

                // Only sections whose Shape is T pass this filter.
                mArticleFactoryULBranch_DC_EndTeeSection
                        = new ArticleCollectionFactory<Section, SectionFilter>
                            (mDatabase.Sections,
                            Item => mDatabase.Sections[Item].Shape == SectionShapes.T); // Returns true for active articles, false for inactive ones

                // Same steel filter as the first factory, but in its own instance so each picker
                // has a separate factory.
                mArticleFactoryULBranch_DC_EndPlateMaterial
                        = new ArticleCollectionFactory<Material, MaterialFilter>
                            (mDatabase.Materials,
                            Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); // Returns true for active articles, false for inactive ones

                // Again a separate steel-filtered factory, this one for the cover plates picker.
                mArticleFactoryULBranch_DC_CoverPlatesMaterial
                        = new ArticleCollectionFactory<Material, MaterialFilter>
                            (mDatabase.Materials,
                            Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); // Returns true for active articles, false for inactive ones

                // Weld factories get no predicate, as do the bolt factories.
                mArticleFactoryULBranch_DC_EndWeld
                        = new ArticleCollectionFactory<Weld, WeldFilter>
                            (mDatabase.Welds,
                            null); // All articles are active

                // Unfiltered bolt factory for the first bolt picker.
                mArticleFactoryULBranch_DC_Bolts_bolt
                        = new ArticleCollectionFactory<Bolt, BoltFilter>
                            (mDatabase.Bolts,
                            null); // All articles are active

                // Steel-filtered material factory for the tie rod plate picker.
                mArticleFactoryULBranch_DC_TieRod_PlateMaterial
                        = new ArticleCollectionFactory<Material, MaterialFilter>
                            (mDatabase.Materials,
                            Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); // Returns true for active articles, false for inactive ones

                // Unfiltered weld factory, separate from the end weld factory above.
                mArticleFactoryULBranch_DC_TieRod_Weld
                        = new ArticleCollectionFactory<Weld, WeldFilter>
                            (mDatabase.Welds,
                            null); // All articles are active

                // A third unfiltered weld factory, used by a different picker id.
                mArticleFactoryULBranch_DC_Weld
                        = new ArticleCollectionFactory<Weld, WeldFilter>
                            (mDatabase.Welds,
                            null); // All articles are active

                // Only sections whose Shape is L pass this filter.
                mArticleFactoryULBranch_Claw_Angle
                        = new ArticleCollectionFactory<Section, SectionFilter>
                            (mDatabase.Sections,
                            Item => mDatabase.Sections[Item].Shape == SectionShapes.L); // Returns true for active articles, false for inactive ones

                // Steel-filtered material factory for the claw picker.
                mArticleFactoryULBranch_Claw_Material
                        = new ArticleCollectionFactory<Material, MaterialFilter>
                            (mDatabase.Materials,
                            Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); // Returns true for active articles, false for inactive ones

                // Unfiltered bolt factory for the claw picker.
                mArticleFactoryULBranch_Claw_Bolts_bolt
                        = new ArticleCollectionFactory<Bolt, BoltFilter>
                            (mDatabase.Bolts,
                            null); // All articles are active

                // Steel-filtered material factory for the splice picker.
                mArticleFactoryULBranch_Splice_Material
                        = new ArticleCollectionFactory<Material, MaterialFilter>
                            (mDatabase.Materials,
                            Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); // Returns true for active articles, false for inactive ones

                // The fourteenth and last factory. Each factory built here is used by exactly one
                // ArticleContent method below.
                mArticleFactoryULBranch_Splice_Bolts_bolt
                        = new ArticleCollectionFactory<Bolt, BoltFilter>
                            (mDatabase.Bolts,
                            null); // All articles are active
            }

            /// <summary>
            /// Determines whether any property is active.
            /// </summary>
            /// <returns>True if any of the properties of the zone is active, false otherwise</returns>
            public override bool IsAnyDataActive()
            {
                // Only IDs 243 through 314 count for this zone, both ends inclusive. If a property
                // with an id outside that range is added here, it will not keep the zone shown on
                // its own.
                for (int p = 243; p <= 314; ++p)
                    if (mConnection.IsActive(p))
                        return true;

                // Reached only after all 72 ids (243 to 314) are inactive. The loop returns at the
                // first active id, so if id 250 is the lowest active one it stops after 8 calls
                // (243 through 250).
                return false;
            } // end IsAnyDataActive()
                        
            #region NameImagePair Property ArticleContents
            #region ULBranch_DC_EndTeeConnectorMaterial Property

            /// <summary>
            /// Not readonly, but assigned only in the constructor, so it is null before
            /// construction finishes.
            /// </summary>
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_DC_EndTeeConnectorMaterial;

            #pragma warning disable 612
            /// <summary>
            /// PropertyArticleItemsValues(250) binds this method's output to the picker with id
            /// 250, which lies inside the range IsAnyDataActive scans. The label key is shared by
            /// every material picker here.
            /// </summary>
            [PropertyArticleItemsValues(250, "LABEL_SCR_00000276", typeof(LSC))]
            #pragma warning restore 612
            public NameImagePair[] ULBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                // A null array calls the no-argument overload, one element passes Criteria[0], and
                // two or more pass only the first two. For example, {"a","b","c"} passes "a" and
                // "b" and ignores "c".
                if (Criteria == null)
                    return mArticleFactoryULBranch_DC_EndTeeConnectorMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            } // end ULBranch_DC_EndTeeConnectorMaterialArticleContent property

            #endregion
            #region ULBranch_DC_EndTeeSection Property

            ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBranch_DC_EndTeeSection;

            #pragma warning disable 612
            /// <summary>
            /// Id 251; this label key is shared with the angle picker at id 290.
            /// </summary>
            [PropertyArticleItemsValues(251, "LABEL_SCR_00000275", typeof(LSC))]
            #pragma warning restore 612
            public NameImagePair[] ULBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                // Same three-way dispatch on Criteria as the first article method.
                if (Criteria == null)
                    return mArticleFactoryULBranch_DC_EndTeeSection.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            } // end ULBranch_DC_EndTeeSectionArticleContent property

            #endregion
            #region ULBranch_DC_EndPlateMaterial Property

            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_DC_EndPlateMaterial;

            #pragma warning disable 612
            /// <summary>
            /// Id 254, backed by its own steel-filtered factory.
            /// </summary>
            [PropertyArticleItemsValues(254, "LABEL_SCR_00000276", typeof(LSC))]
            #pragma warning restore 612
            public NameImagePair[] ULBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                // Same three-way dispatch on Criteria as the first article method.
                if (Criteria == null)
                    return mArticleFactoryULBranch_DC_EndPlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            } // end ULBranch_DC_EndPlateMaterialArticleContent property

            #endregion
            #region ULBranch_DC_CoverPlatesMaterial Property

            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_DC_CoverPlatesMaterial;

            #pragma warning disable 612
            /// <summary>
            /// Id 256, also steel-filtered and with the shared material label key.
            /// </summary>
            [PropertyArticleItemsValues(256, "LABEL_SCR_00000276", typeof(LSC))]
            #pragma warning restore 612
            public NameImagePair[] ULBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBranch_DC_CoverPlatesMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            } // end ULBranch_DC_CoverPlatesMaterialArticleContent property

            #endregion
            #region ULBranch_DC_EndWeld Property

            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBranch_DC_EndWeld;

            #pragma warning disable 612
            /// <summary>
            /// Id 259; this weld label key is also used by the pickers with ids 280 and 287.
            /// </summary>
            [PropertyArticleItemsValues(259, "LABEL_SCR_00000277", typeof(LSC))]
            #pragma warning restore 612
            public NameImagePair[] ULBranch_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBranch_DC_EndWeld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBranch_DC_EndWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            } // end ULBranch_DC_EndWeldArticleContent property

            #endregion
            #region ULBranch_DC_Bolts_bolt Property
                        
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBranch_DC_Bolts_bolt;

            #pragma warning disable 612
            /// <summary>
            /// Id 266; this bolt label key is also used by the pickers with ids 293 and 303.
            /// </summary>
            [PropertyArticleItemsValues(266, "LABEL_SCR_0000007F", typeof(LSC))]
            #pragma warning restore 612
            public NameImagePair[] ULBranch_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBranch_DC_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            } // end ULBranch_DC_Bolts_boltArticleContent property

            #endregion
            #region ULBranch_DC_TieRod_PlateMaterial Property
                        
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_DC_TieRod_PlateMaterial;

        #pragma warning disable 612
        /// <summary>
        /// Id 277, a material picker with the same dispatch and the same label key as the others.
        /// </summary>
        [PropertyArticleItemsValues(277, "LABEL_SCR_00000276", typeof(LSC))]
        #pragma warning restore 612
            public NameImagePair[] ULBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBranch_DC_TieRod_PlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            } // end ULBranch_DC_TieRod_PlateMaterialArticleContent property

            #endregion
            #region ULBranch_DC_TieRod_Weld Property
                        
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBranch_DC_TieRod_Weld;

            #pragma warning disable 612
            /// <summary>
            /// Id 280, served by its own unfiltered weld factory.
            /// </summary>
            [PropertyArticleItemsValues(280, "LABEL_SCR_00000277", typeof(LSC))]
            #pragma warning restore 612
            public NameImagePair[] ULBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBranch_DC_TieRod_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            } // end ULBranch_DC_TieRod_WeldArticleContent property

            #endregion
            #region ULBranch_DC_Weld Property
                        
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBranch_DC_Weld;

            #pragma warning disable 612
            /// <summary>
            /// Id 287, the last of the three weld pickers.
            /// </summary>
            [PropertyArticleItemsValues(287, "LABEL_SCR_00000277", typeof(LSC))]
            #pragma warning restore 612
            public NameImagePair[] ULBranch_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBranch_DC_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBranch_DC_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            } // end ULBranch_DC_WeldArticleContent property

            #endregion
            #region ULBranch_Claw_Angle Property

            ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBranch_Claw_Angle;

            #pragma warning disable 612
            /// <summary>
            /// Id 290, the only picker here whose factory admits L-shaped sections.
            /// </summary>
            [PropertyArticleItemsValues(290, "LABEL_SCR_00000275", typeof(LSC))]
            #pragma warning restore 612
            public NameImagePair[] ULBranch_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBranch_Claw_Angle.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBranch_Claw_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            } // end ULBranch_Claw_AngleArticleContent property

            #endregion
            #region ULBranch_Claw_Material Property

            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_Claw_Material;

            #pragma warning disable 612
            /// <summary>
            /// Id 291, a steel-filtered material picker.
            /// </summary>
            [PropertyArticleItemsValues(291, "LABEL_SCR_00000276", typeof(LSC))]
            #pragma warning restore 612
            public NameImagePair[] ULBranch_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBranch_Claw_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBranch_Claw_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            } // end ULBranch_Claw_MaterialArticleContent property

            #endregion
            #region ULBranch_Claw_Bolts_bolt Property
                        
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBranch_Claw_Bolts_bolt;

            #pragma warning disable 612
            /// <summary>
            /// Id 293, served by its own unfiltered bolt factory.
            /// </summary>
            [PropertyArticleItemsValues(293, "LABEL_SCR_0000007F", typeof(LSC))]
            #pragma warning restore 612
            public NameImagePair[] ULBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBranch_Claw_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            } // end ULBranch_Claw_Bolts_boltArticleContent property

            #endregion
            #region ULBranch_Splice_Material Property

            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_Splice_Material;

            #pragma warning disable 612
            /// <summary>
            /// Id 302, a steel-filtered material picker.
            /// </summary>
            [PropertyArticleItemsValues(302, "LABEL_SCR_00000276", typeof(LSC))]
            #pragma warning restore 612
            public NameImagePair[] ULBranch_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBranch_Splice_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBranch_Splice_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            } // end ULBranch_Splice_MaterialArticleContent property

            #endregion
            #region ULBranch_Splice_Bolts_bolt Property
                        
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBranch_Splice_Bolts_bolt;

            #pragma warning disable 612
            /// <summary>
            /// Id 303 is the highest article picker id here and still falls inside the 243 to 314
            /// scan of IsAnyDataActive.
            /// </summary>
            [PropertyArticleItemsValues(303, "LABEL_SCR_0000007F", typeof(LSC))]
            #pragma warning restore 612
            public NameImagePair[] ULBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                // Same dispatch on Criteria: null, then one element, then the first two elements.
                if (Criteria == null)
                    return mArticleFactoryULBranch_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            } // end ULBranch_Splice_Bolts_boltArticleContent property

            #endregion
            #endregion
        } // end class
    } // end class
} // end namespace name
