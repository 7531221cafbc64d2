/*
 * Exposes a gusset-plate connection's branch, gusset-plate and weld settings to an
 * attribute-driven property editor, split into three zone view models. Each property getter reads
 * straight from the IGussetPlateTGB connection held by its zone. Each setter writes back to that
 * connection, skipping the write when the value is unchanged and otherwise calling
 * NotifyPropertiesChanged. Paired IsVisible properties ask the connection whether an item ID is
 * active, and IsAnyDataActive lets a zone report whether any of its items are active. Zones 9 and
 * 10 build article collection factories in their constructors, which filter the database's
 * sections, materials and welds to fill picker lists.
 */
using System;

using General.Core;
using General.DesktopControls.PropertyEditor;

using Bentley.Structural.Units;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using SteelFrameConnectionElements;

using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;


namespace ENConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region GussetPlateTGB ViewModel Zone8

        private partial class GussetPlateTGB_VM_Zone8 : RegionZoneViewModel
        {
            /// <summary>
            /// The attribute binds this property to its item ID, a localized label key, its slot in
            /// the editor order and an Html key. OrderIndex values 5 to 10 in this zone match the
            /// numbering Zone9 uses for its LRBranch items of the same kind.
            /// </summary>
            [Property((int)GussetPlateTGBItems.LBranch_LSOG, nameof(ENStrings.LABEL_JOA_00000012), typeof(ENStrings),
                      OrderIndex = 5, IsLeading = true, Html = "BraceLSOGEN")]
            public bool LBranch_LSOG
            {
                // Reads straight from the connection with no cached copy, so the editor shows
                // whatever the model currently holds.
                get { return mConnection.LBranch_LSOG; }
                set
                {
                    // The equality guard returns before NotifyPropertiesChanged when the same
                    // value is assigned again, so the editor is not asked to refresh when nothing
                    // changed.
                    if (mConnection.LBranch_LSOG == value) return;
                    // The model is updated before notifying, so anything that re-reads properties
                    // in response to the notification sees the new value.
                    mConnection.LBranch_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility comes from the connection's IsActive check for the same item ID used in
            /// the Property attribute. The two IDs must stay in step, or the editor would show or
            /// hide the wrong row.
            /// </summary>
            [PropertyVisible((int)GussetPlateTGBItems.LBranch_LSOG)]
            public bool IsVisibleLBranch_LSOG { get { return mConnection.IsActive((int)GussetPlateTGBItems.LBranch_LSOG); } }

            /// <summary>
            /// Unlike its neighbours, this item sets no Html key.
            /// </summary>
            [Property((int)GussetPlateTGBItems.LBranch_Invert, nameof(ENStrings.LABEL_SCR_0000019F), typeof(ENStrings),
                      OrderIndex = 6, IsLeading = true)]
            public bool LBranch_Invert
            {
                get { return mConnection.LBranch_Invert; }
                set
                {
                    // Same guard-then-write-then-notify order as every other setter in this file.
                    if (mConnection.LBranch_Invert == value) return;
                    mConnection.LBranch_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBItems.LBranch_Invert)]
            public bool IsVisibleLBranch_Invert { get { return mConnection.IsActive((int)GussetPlateTGBItems.LBranch_Invert); } }

            /// <summary>
            /// IsLeading switches to false from OrderIndex 7 onward, while items 5 and 6 are
            /// leading. The QuantitySpecifications string is attached to the property as written.
            /// </summary>
            [Property((int)GussetPlateTGBItems.LBranch_OffsetWP, nameof(ENStrings.LABEL_JOA_00000013), typeof(ENStrings),
                      OrderIndex = 7, IsLeading = false , Html = "TGBGusset")]
            [QuantitySpecifications("200 mm")]
            public Quantity LBranch_OffsetWP
            {
                // The Quantity value passes through with no conversion in this class.
                get { return mConnection.LBranch_OffsetWP; }
                set
                {
                    // The comparison uses the Quantity type's == operator, so what counts as an
                    // unchanged value is whatever that type defines.
                    if (mConnection.LBranch_OffsetWP == value) return;
                    mConnection.LBranch_OffsetWP = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is tied to the same offset item ID as the property above.
            /// </summary>
            [PropertyVisible((int)GussetPlateTGBItems.LBranch_OffsetWP)]
            public bool IsVisibleLBranch_OffsetWP { get { return mConnection.IsActive((int)GussetPlateTGBItems.LBranch_OffsetWP); } }

            /// <summary>
            /// The three length items Le, LeS and LeI occupy OrderIndex 8, 9 and 10. Le carries the
            /// GussetL Html key, while LeS and LeI share TGBGusset with the offset.
            /// </summary>
            [Property((int)GussetPlateTGBItems.LBranch_GussetPlate_Le, nameof(ENStrings.LABEL_JOA_00000014), typeof(ENStrings),
                      OrderIndex = 8, IsLeading = false , Html = "GussetL")]
            [QuantitySpecifications("20 mm")]
            public Quantity LBranch_GussetPlate_Le
            {
                get { return mConnection.LBranch_GussetPlate_Le; }
                set
                {
                    // Reassigning an equal Quantity returns early and raises no notification.
                    if (mConnection.LBranch_GussetPlate_Le == value) return;
                    mConnection.LBranch_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBItems.LBranch_GussetPlate_Le)]
            public bool IsVisibleLBranch_GussetPlate_Le { get { return mConnection.IsActive((int)GussetPlateTGBItems.LBranch_GussetPlate_Le); } }

            /// <summary>
            /// Same shape as LBranch_GussetPlate_LeI below: both have the "50 mm" specification and
            /// the TGBGusset key, and differ only in item ID, label and order.
            /// </summary>
            [Property((int)GussetPlateTGBItems.LBranch_GussetPlate_LeS, nameof(ENStrings.LABEL_JOA_00000015), typeof(ENStrings),
                      OrderIndex = 9, IsLeading = false , Html = "TGBGusset")]
            [QuantitySpecifications("50 mm")]
            public Quantity LBranch_GussetPlate_LeS
            {
                get { return mConnection.LBranch_GussetPlate_LeS; }
                set
                {
                    if (mConnection.LBranch_GussetPlate_LeS == value) return;
                    mConnection.LBranch_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBItems.LBranch_GussetPlate_LeS)]
            public bool IsVisibleLBranch_GussetPlate_LeS { get { return mConnection.IsActive((int)GussetPlateTGBItems.LBranch_GussetPlate_LeS); } }

            /// <summary>
            /// Last row of this zone at OrderIndex 10.
            /// </summary>
            [Property((int)GussetPlateTGBItems.LBranch_GussetPlate_LeI, nameof(ENStrings.LABEL_JOA_00000016), typeof(ENStrings),
                      OrderIndex = 10, IsLeading = false , Html = "TGBGusset")]
            [QuantitySpecifications("50 mm")]
            public Quantity LBranch_GussetPlate_LeI
            {
                get { return mConnection.LBranch_GussetPlate_LeI; }
                set
                {
                    if (mConnection.LBranch_GussetPlate_LeI == value) return;
                    mConnection.LBranch_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// IsActive is queried on every read, so visibility follows the connection's current
            /// state without any stored flag.
            /// </summary>
            [PropertyVisible((int)GussetPlateTGBItems.LBranch_GussetPlate_LeI)]
            public bool IsVisibleLBranch_GussetPlate_LeI { get { return mConnection.IsActive((int)GussetPlateTGBItems.LBranch_GussetPlate_LeI); } }
        }

        #endregion


        #region GussetPlateTGB ViewModel Zone9

        /// <summary>
        /// Groups rows by OrderIndex range. Indices 0 to 6 (section through invert) fall under the
        /// first label, and 7 to 10 (offset and the three lengths) fall under the second. Changing
        /// an OrderIndex below means checking these ranges too.
        /// </summary>
        [PropertyGroup(nameof(ENStrings.LABEL_SCR_00000087), typeof(ENStrings), 0, 6)]
        [PropertyGroup(nameof(ENStrings.LABEL_SCR_000001C0), typeof(ENStrings), 7, 10)]
        private class GussetPlateTGB_VM_Zone9 : RegionZoneViewModel
        {
            /// <summary>
            /// Set once in the constructor; every property in this zone reads and writes through
            /// it.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            /// <summary>
            /// Kept as a field because the factory filter lambdas read mDatabase each time they
            /// test an article name.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Supplies the section picker list, restricted by the shape filter built in the
            /// constructor.
            /// </summary>
            private readonly ArticleCollectionFactory<Section, SectionFilter>  mArticleFactoryLRBranch_Section;
            /// <summary>
            /// Supplies the material picker list, restricted to steel.
            /// </summary>
            private readonly ArticleCollectionFactory<Material, MaterialFilter>  mArticleFactoryLRBranch_Material;


            /// <summary>
            /// Both fields are assigned before the factories are created, because the filter
            /// lambdas dereference mDatabase whenever they run.
            /// </summary>
            public GussetPlateTGB_VM_Zone9(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase   = Database;

                // The filter receives an article name, looks it up in the section list (cast to
                // TArticleList to reach its string indexer) and accepts it when its shape is one
                // of nine kinds: Angle, HSS_RECT, Beam, HSSSquare, the three HE beam shape values,
                // C or HSS_ROUND. Each clause repeats the cast and lookup, so a rejected name is
                // looked up nine times.
                mArticleFactoryLRBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                                                                                                        (string Item) => (((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.Angle)
                                                                                                                      || (((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.HSS_RECT)
                                                                                                                      || (((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.Beam)
                                                                                                                      || (((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.HSSSquare)
                                                                                                                      || (((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.HEAsymBeamShape)
                                                                                                                      || (((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.HEBeamShape)
                                                                                                                      || (((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.HESBeamShape)
                                                                                                                      || (((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.C)
                                                                                                                      || (((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.HSS_ROUND));

                // Only materials whose MaterialType is Steel pass, using the same
                // cast-and-lookup-by-name pattern as the section filter.
                mArticleFactoryLRBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                                                                                                            (string Item) => (((TArticleList<Material, MaterialFilter>)mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel));
            }


            /// <summary>
            /// Reports whether any of the zone's eleven LRBranch items is active. It returns true
            /// at the first active ID and returns false only after all eleven have been checked.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // This list mirrors the properties declared in this zone. An item added below but
                // not here would never make the zone count as active on its own.
                int[] IDs = { (int)GussetPlateTGBItems.LRBranch_Section, (int)GussetPlateTGBItems.LRBranch_Material,
                              (int)GussetPlateTGBItems.LRBranch_SlopeAngle, (int)GussetPlateTGBItems.LRBranch_Rotation,
                              (int)GussetPlateTGBItems.LRBranch_OSL, (int)GussetPlateTGBItems.LRBranch_LSOG,
                              (int)GussetPlateTGBItems.LRBranch_Invert, (int)GussetPlateTGBItems.LRBranch_OffsetWP,
                              (int)GussetPlateTGBItems.LRBranch_GussetPlate_Le, (int)GussetPlateTGBItems.LRBranch_GussetPlate_LeS,
                              (int)GussetPlateTGBItems.LRBranch_GussetPlate_LeI };

                // The loop stops at the first active ID, so the order of the array only affects
                // how many checks run, not the result.
                foreach (int ID in IDs) if (mConnection.IsActive(ID)) return true;

                return false;
            }


            /// <summary>
            /// Provides the picker entries for LRBranch_Section; the shared item ID in the
            /// attribute links the list to that property.
            /// </summary>
            [PropertyArticleItemsValues((int)GussetPlateTGBItems.LRBranch_Section, nameof(ENStrings.LABEL_SCR_0000008A), typeof(ENStrings))]
            public NameImagePair[] LRBranch_SectionArticleContent(string[] Criteria)
            {
                // Null criteria yields the factory's unfiltered collection. A single criterion is
                // passed on its own. With two or more, only the first two are forwarded, e.g.
                // {"a","b","c"} becomes CreateCollection("a","b").
                if (Criteria == null)           return mArticleFactoryLRBranch_Section.CreateCollection();
                if (Criteria.Length <= 1)       return mArticleFactoryLRBranch_Section.CreateCollection(Criteria[0]);

                return mArticleFactoryLRBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Stores the chosen article name as a plain string. The setter does no checking of its
            /// own; the choices come from the picker list above.
            /// </summary>
            [Property((int)GussetPlateTGBItems.LRBranch_Section, nameof(ENStrings.LABEL_SCR_00000048), typeof(ENStrings),
                      OrderIndex = 0, IsLeading = true, Html = "BracesSection")]
            public string LRBranch_Section
            {
                get { return mConnection.LRBranch_Section; }

                set
                {
                    // String == compares by value, so re-selecting the same name leaves the model
                    // untouched and raises no notification.
                    if (mConnection.LRBranch_Section == value) return;
                    mConnection.LRBranch_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBItems.LRBranch_Section)]
            public bool IsVisibleLRBranch_Section { get { return mConnection.IsActive((int)GussetPlateTGBItems.LRBranch_Section); } }


            /// <summary>
            /// Material picker entries for LRBranch_Material, using the same criteria handling as
            /// the section method.
            /// </summary>
            [PropertyArticleItemsValues((int)GussetPlateTGBItems.LRBranch_Material, nameof(ENStrings.LABEL_SCR_0000008B), typeof(ENStrings))]
            public NameImagePair[] LRBranch_MaterialArticleContent(string[] Criteria)
            {
                // Null, one, or two-plus criteria map to the three CreateCollection overloads
                // exactly as in the section method.
                if (Criteria == null)           return mArticleFactoryLRBranch_Material.CreateCollection();
                if (Criteria.Length <= 1)       return mArticleFactoryLRBranch_Material.CreateCollection(Criteria[0]);
                
                return mArticleFactoryLRBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// OrderIndex 1 puts the material directly after the section within the first group.
            /// </summary>
            [Property((int)GussetPlateTGBItems.LRBranch_Material, nameof(ENStrings.LABEL_SCR_00000049), typeof(ENStrings),
                      OrderIndex = 1, IsLeading = true, Html = "MaterialEN")]
            public string LRBranch_Material
            {
                get { return mConnection.LRBranch_Material; }
                set
                {
                    if (mConnection.LRBranch_Material == value) return;
                    mConnection.LRBranch_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible((int)GussetPlateTGBItems.LRBranch_Material)]
            public bool IsVisibleLRBranch_Material { get { return mConnection.IsActive((int)GussetPlateTGBItems.LRBranch_Material); } }
 
            /// <summary>
            /// Stored as a plain double rather than a Quantity. The guard compares exactly, so any
            /// numeric difference, however small, triggers a write and a notification.
            /// </summary>
            [Property((int)GussetPlateTGBItems.LRBranch_SlopeAngle, nameof(ENStrings.LABEL_JOA_0000000F), typeof(ENStrings),
                      OrderIndex = 2, IsLeading = true, Html = "SlopeAngleBraces")]
            public double LRBranch_SlopeAngle
            {
                get { return mConnection.LRBranch_SlopeAngle; }

                set
                {
                    if (mConnection.LRBranch_SlopeAngle == value) return;
                    mConnection.LRBranch_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBItems.LRBranch_SlopeAngle)]
            public bool IsVisibleLRBranch_SlopeAngle { get { return mConnection.IsActive((int)GussetPlateTGBItems.LRBranch_SlopeAngle); } }


            /// <summary>
            /// Exposed as an int for the dropdown, while the connection stores a BraceRotationAngle
            /// enum.
            /// </summary>
            [Property((int)GussetPlateTGBItems.LRBranch_Rotation, nameof(ENStrings.LABEL_JOA_00000010), typeof(ENStrings),
                      OrderIndex = 3, IsLeading = true, Html = "MemberFlip")]
            public int LRBranch_Rotation
            {
                // Convert.ToInt32 turns the enum into its underlying number, e.g.
                // (BraceRotationAngle)3 reads as 3, which matches a key in LRBranch_RotationList.
                get { return Convert.ToInt32(mConnection.LRBranch_Rotation); }

                set
                {
                    // Compares as integers so the dropdown key and the stored enum are matched
                    // numerically; choosing key 2 stores (BraceRotationAngle)2.
                    if ((int)mConnection.LRBranch_Rotation == value) return;
                    mConnection.LRBranch_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Dropdown entries tied to the rotation item by ID: keys 0 to 4, each paired with a
            /// localized label. The setter casts these keys straight to the enum, so they must line
            /// up with its numeric values.
            /// </summary>
            [PropertyValues((int)GussetPlateTGBItems.LRBranch_Rotation)]
            public DisplayedKeyValuePair<int>[] LRBranch_RotationList
            {
                get
                {
                    // A new array is built on every read.
                    return new DisplayedKeyValuePair<int>[]
                    {
                                     new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_JOA_00000001),
                                     new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SER_00000001),
                                     new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SER_00000002),
                                     new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SER_00000003),
                                     new DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SER_00000004)
                    };
                }
            }

            [PropertyVisible((int)GussetPlateTGBItems.LRBranch_Rotation)]
            public bool IsVisibleLRBranch_Rotation { get { return mConnection.IsActive((int)GussetPlateTGBItems.LRBranch_Rotation); } }


            /// <summary>
            /// Boolean toggle at OrderIndex 4, using the BracesRotation Html key.
            /// </summary>
            [Property((int)GussetPlateTGBItems.LRBranch_OSL, nameof(ENStrings.LABEL_JOA_00000011), typeof(ENStrings),
                      OrderIndex = 4, IsLeading = true, Html = "BracesRotation")]
            public bool LRBranch_OSL
            {
                get { return mConnection.LRBranch_OSL; }
                set
                {
                    if (mConnection.LRBranch_OSL == value) return;
                    mConnection.LRBranch_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBItems.LRBranch_OSL)]
            public bool IsVisibleLRBranch_OSL { get { return mConnection.IsActive((int)GussetPlateTGBItems.LRBranch_OSL); } }

            /// <summary>
            /// Same label key and Html key as LBranch_LSOG in Zone8, but bound to the LRBranch item
            /// ID.
            /// </summary>
            [Property((int)GussetPlateTGBItems.LRBranch_LSOG, nameof(ENStrings.LABEL_JOA_00000012), typeof(ENStrings),
                      OrderIndex = 5, IsLeading = true, Html = "BraceLSOGEN")]
            public bool LRBranch_LSOG
            {
                get { return mConnection.LRBranch_LSOG; }
                set
                {
                    if (mConnection.LRBranch_LSOG == value) return;
                    mConnection.LRBranch_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBItems.LRBranch_LSOG)]
            public bool IsVisibleLRBranch_LSOG { get { return mConnection.IsActive((int)GussetPlateTGBItems.LRBranch_LSOG); } }

            /// <summary>
            /// Like LBranch_Invert, this item has no Html key.
            /// </summary>
            [Property((int)GussetPlateTGBItems.LRBranch_Invert, nameof(ENStrings.LABEL_SCR_0000019F), typeof(ENStrings),
                      OrderIndex = 6, IsLeading = true)]
            public bool LRBranch_Invert
            {
                get { return mConnection.LRBranch_Invert; }
                set
                {
                    if (mConnection.LRBranch_Invert == value) return;
                    mConnection.LRBranch_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBItems.LRBranch_Invert)]
            public bool IsVisibleLRBranch_Invert { get { return mConnection.IsActive((int)GussetPlateTGBItems.LRBranch_Invert); } }

            /// <summary>
            /// The offset opens the second property group, at OrderIndex 7, and is the first
            /// non-leading row of this zone.
            /// </summary>
            [Property((int)GussetPlateTGBItems.LRBranch_OffsetWP, nameof(ENStrings.LABEL_JOA_00000013), typeof(ENStrings),
                      OrderIndex = 7, IsLeading = false , Html = "TGBGusset")]
            [QuantitySpecifications("200 mm")]
            public Quantity LRBranch_OffsetWP
            {
                get { return mConnection.LRBranch_OffsetWP; }
                set
                {
                    if (mConnection.LRBranch_OffsetWP == value) return;
                    mConnection.LRBranch_OffsetWP = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBItems.LRBranch_OffsetWP)]
            public bool IsVisibleLRBranch_OffsetWP { get { return mConnection.IsActive((int)GussetPlateTGBItems.LRBranch_OffsetWP); } }

            /// <summary>
            /// Matches LBranch_GussetPlate_Le in Zone8: same label, "20 mm" specification and
            /// GussetL key, but bound to the LRBranch item ID.
            /// </summary>
            [Property((int)GussetPlateTGBItems.LRBranch_GussetPlate_Le, nameof(ENStrings.LABEL_JOA_00000014), typeof(ENStrings),
                      OrderIndex = 8, IsLeading = false , Html = "GussetL")]
            [QuantitySpecifications("20 mm")]
            public Quantity LRBranch_GussetPlate_Le
            {
                get { return mConnection.LRBranch_GussetPlate_Le; }
                set
                {
                    if (mConnection.LRBranch_GussetPlate_Le == value) return;
                    mConnection.LRBranch_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBItems.LRBranch_GussetPlate_Le)]
            public bool IsVisibleLRBranch_GussetPlate_Le { get { return mConnection.IsActive((int)GussetPlateTGBItems.LRBranch_GussetPlate_Le); } }

            /// <summary>
            /// LeS and LeI share the "50 mm" specification and the TGBGusset key, and differ only
            /// in item ID, label and order.
            /// </summary>
            [Property((int)GussetPlateTGBItems.LRBranch_GussetPlate_LeS, nameof(ENStrings.LABEL_JOA_00000015), typeof(ENStrings),
                      OrderIndex = 9, IsLeading = false , Html = "TGBGusset")]
            [QuantitySpecifications("50 mm")]
            public Quantity LRBranch_GussetPlate_LeS
            {
                get { return mConnection.LRBranch_GussetPlate_LeS; }
                set
                {
                    if (mConnection.LRBranch_GussetPlate_LeS == value) return;
                    mConnection.LRBranch_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBItems.LRBranch_GussetPlate_LeS)]
            public bool IsVisibleLRBranch_GussetPlate_LeS { get { return mConnection.IsActive((int)GussetPlateTGBItems.LRBranch_GussetPlate_LeS); } }

            [Property((int)GussetPlateTGBItems.LRBranch_GussetPlate_LeI, nameof(ENStrings.LABEL_JOA_00000016), typeof(ENStrings),
                      OrderIndex = 10, IsLeading = false , Html = "TGBGusset")]
            [QuantitySpecifications("50 mm")]
            public Quantity LRBranch_GussetPlate_LeI
            {
                // Forwarded unchanged to and from the connection, like every other Quantity here.
                get { return mConnection.LRBranch_GussetPlate_LeI; }
                set
                {
                    if (mConnection.LRBranch_GussetPlate_LeI == value) return;
                    mConnection.LRBranch_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Last visibility check of this zone, for OrderIndex 10.
            /// </summary>
            [PropertyVisible((int)GussetPlateTGBItems.LRBranch_GussetPlate_LeI)]
            public bool IsVisibleLRBranch_GussetPlate_LeI { get { return mConnection.IsActive((int)GussetPlateTGBItems.LRBranch_GussetPlate_LeI); } }
        }

        #endregion


        #region GussetPlateTGB ViewModel Zone10

        [PropertyGroup(nameof(ENStrings.LABEL_SCR_000001C3), typeof(ENStrings), 0, 4)]
        [PropertyGroup(nameof(ENStrings.LABEL_JOA_0000001B), typeof(ENStrings), 5, 6)]
        private partial class GussetPlateTGB_VM_Zone10 : RegionZoneViewModel
        {
            /// <summary>
            /// Set once in the constructor and used by every property and check in this zone.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Material picker for the UBranch gusset plate, limited to steel like the Zone9
            /// material list.
            /// </summary>
            private readonly ArticleCollectionFactory<Material, MaterialFilter>  mArticleFactoryUBranch_GussetPlate_Material;
            /// <summary>
            /// Weld picker source, created with no filter lambda.
            /// </summary>
            private readonly ArticleCollectionFactory<Weld, WeldFilter>  mArticleFactoryUChordCnx_DW_BP_welds_Weld;

            /// <summary>
            /// Assigns the fields first, because the material filter lambda reads mDatabase when it
            /// runs.
            /// </summary>
            public GussetPlateTGB_VM_Zone10(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase   = Database;

                mArticleFactoryUBranch_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                                                                                                                      (string Item) => (((TArticleList<Material, MaterialFilter>)mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel));

                // Null is passed as the filter argument, so this class supplies no name test for
                // welds.
                mArticleFactoryUChordCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }


            /// <summary>
            /// Checks the zone's seven item IDs and returns true at the first active one; it
            /// returns false only if none is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] IDs = { (int)GussetPlateTGBItems.UBranch_GussetPlate_t, (int)GussetPlateTGBItems.UBranch_GussetPlate_Material,
                              (int)GussetPlateTGBItems.UBranch_GussetPlate_VerLength, (int)GussetPlateTGBItems.UBranch_GussetPlate_HorLength,
                              (int)GussetPlateTGBItems.UChordCnx_DW_BP_welds_WeldActive, (int)GussetPlateTGBItems.UChordCnx_DW_BP_welds_Weld,
                              (int)GussetPlateTGBItems.UChordCnx_DW_BP_welds_Weldbrush };

                foreach (int ID in IDs) if (mConnection.IsActive(ID)) return true;

                return false;
            }


            /// <summary>
            /// Plate thickness opens the first group at OrderIndex 0. Unlike Zone9's first rows, it
            /// is not leading.
            /// </summary>
            [Property((int)GussetPlateTGBItems.UBranch_GussetPlate_t, nameof(ENStrings.LABEL_SCR_000001AA), typeof(ENStrings),
                      OrderIndex = 0, IsLeading = false , Html = "TGBGusset")]
            [QuantitySpecifications("20 mm")]
            public Quantity UBranch_GussetPlate_t
            {
                get { return mConnection.UBranch_GussetPlate_t; }
                set
                {
                    // Unchanged thickness values return before any write or notification.
                    if (mConnection.UBranch_GussetPlate_t == value) return;
                    mConnection.UBranch_GussetPlate_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBItems.UBranch_GussetPlate_t)]
            public bool IsVisibleUBranch_GussetPlate_t { get { return mConnection.IsActive((int)GussetPlateTGBItems.UBranch_GussetPlate_t); } }



            /// <summary>
            /// Material picker entries for the UBranch gusset plate, with the same null,
            /// one-criterion and two-criteria handling as the Zone9 methods.
            /// </summary>
            [PropertyArticleItemsValues((int)GussetPlateTGBItems.UBranch_GussetPlate_Material, nameof(ENStrings.LABEL_SCR_0000008B), typeof(ENStrings))]
            public NameImagePair[] UBranch_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)                return mArticleFactoryUBranch_GussetPlate_Material.CreateCollection();
                if (Criteria.Length <= 1)            return mArticleFactoryUBranch_GussetPlate_Material.CreateCollection(Criteria[0]);

                return mArticleFactoryUBranch_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same label and Html key as the Zone9 material, but IsLeading is false here.
            /// </summary>
            [Property((int)GussetPlateTGBItems.UBranch_GussetPlate_Material, nameof(ENStrings.LABEL_SCR_00000049), typeof(ENStrings),
                      OrderIndex = 1, IsLeading = false, Html = "MaterialEN")]
            public string UBranch_GussetPlate_Material
            {
                get { return mConnection.UBranch_GussetPlate_Material; }
                set
                {
                    if (mConnection.UBranch_GussetPlate_Material == value) return;
                    mConnection.UBranch_GussetPlate_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBItems.UBranch_GussetPlate_Material)]
            public bool IsVisibleUBranch_GussetPlate_Material { get { return mConnection.IsActive((int)GussetPlateTGBItems.UBranch_GussetPlate_Material); } }

            /// <summary>
            /// Vertical and horizontal plate lengths share the "400 mm" specification and the
            /// TGBGusset key, at OrderIndex 2 and 3.
            /// </summary>
            [Property((int)GussetPlateTGBItems.UBranch_GussetPlate_VerLength, nameof(ENStrings.LABEL_JOA_00000017), typeof(ENStrings),
                      OrderIndex = 2, IsLeading = false , Html = "TGBGusset")]
            [QuantitySpecifications("400 mm")]
            public Quantity UBranch_GussetPlate_VerLength
            {
                get { return mConnection.UBranch_GussetPlate_VerLength; }
                set
                {
                    if (mConnection.UBranch_GussetPlate_VerLength == value) return;
                    mConnection.UBranch_GussetPlate_VerLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBItems.UBranch_GussetPlate_VerLength)]
            public bool IsVisibleUBranch_GussetPlate_VerLength { get { return mConnection.IsActive((int)GussetPlateTGBItems.UBranch_GussetPlate_VerLength); } }

            /// <summary>
            /// Horizontal length at OrderIndex 3, read and written through the connection just like
            /// the vertical length above.
            /// </summary>
            [Property((int)GussetPlateTGBItems.UBranch_GussetPlate_HorLength, nameof(ENStrings.LABEL_JOA_00000018), typeof(ENStrings),
                      OrderIndex = 3, IsLeading = false , Html = "TGBGusset")]
            [QuantitySpecifications("400 mm")]
            public Quantity UBranch_GussetPlate_HorLength
            {
                get { return mConnection.UBranch_GussetPlate_HorLength; }
                set
                {
                    if (mConnection.UBranch_GussetPlate_HorLength == value) return;
                    mConnection.UBranch_GussetPlate_HorLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBItems.UBranch_GussetPlate_HorLength)]
            public bool IsVisibleUBranch_GussetPlate_HorLength { get { return mConnection.IsActive((int)GussetPlateTGBItems.UBranch_GussetPlate_HorLength); } }


            /// <summary>
            /// Weld picker entries for the UChordCnx weld item. Criteria are handled as in the
            /// other article methods: null, one criterion, or the first two.
            /// </summary>
            [PropertyArticleItemsValues((int)GussetPlateTGBItems.UChordCnx_DW_BP_welds_Weld, nameof(ENStrings.LABEL_SCR_00000091), typeof(ENStrings))]
            public NameImagePair[] UChordCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // With null criteria the weld factory's full collection is returned.
                if (Criteria == null)                return mArticleFactoryUChordCnx_DW_BP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1)            return mArticleFactoryUChordCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);

                return mArticleFactoryUChordCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
        }
        #endregion
    }
}
