/*
 * Adapts a gusset plate connection object to a property-editor view model for two consecutive
 * input zones. Zone 15 exposes splice bolt counts, spacings, hole options, the double-splice flag
 * and an eccentricity. Each of those properties reads and writes a field on the shared connection
 * and pairs with a visibility flag taken from the connection's IsActive check for the same id.
 * Zone 16 builds article collection factories over the connection database in its constructor and
 * hands their filtered name/image lists to the editor through methods keyed by property id. Zone
 * 16 also reports whether any of its ids is active.
 */
using System;
using System.Linq;

using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using Bentley.Structural.Units;

using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;

using SteelFrameConnectionElements;

namespace ASConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Input
        private partial class GussetPlateTGB_VM_Zone15 : RegionZoneViewModel
        {
            #region Public Properties
            /// <summary>
            /// Visibility flag for property id 468; it has no state of its own and asks the
            /// connection on every read, so visibility follows whatever the connection currently
            /// reports as active.
            /// </summary>
            [PropertyVisible(468)]
            public bool IsVisibleLBranch_Splice_Bolts_bolt
            {
                get { return mConnection.IsActive(468); }
            }
            /// <summary>
            /// The first of the editable zone properties, all built the same way: the Property id
            /// (469 here) matches the id in the PropertyVisible attribute that follows. OrderIndex
            /// values rise by one per property, from 65 up to 75 for the eccentricity.
            /// </summary>
            [Property(469, "LABEL_SER_00000191", typeof(ASStrings), OrderIndex = 65, Html = "BoltsGroupAS")]
            public int LBranch_Splice_Bolts_ncol
            {
                // The getter holds no cached copy, so the editor always sees the value currently
                // stored on the connection.
                get { return (mConnection.LBranch_Splice_Bolts_ncol); }
                set
                {
                    // Returning early when the value is unchanged keeps a redundant editor write
                    // from raising change notifications.
                    if (mConnection.LBranch_Splice_Bolts_ncol == value)
                        return;

                    mConnection.LBranch_Splice_Bolts_ncol = value;

                    // Notification comes after the write, so handlers that read any property back
                    // see the new value.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Same pattern as the other visibility flags; 469 is the id given in the Property
            /// attribute above.
            /// </summary>
            [PropertyVisible(469)]
            public bool IsVisibleLBranch_Splice_Bolts_ncol
            {
                get { return mConnection.IsActive(469); }
            }
            [Property(470, "LABEL_SER_00000192", typeof(ASStrings), OrderIndex = 66, Html = "BoltsGroupAS")]
            public int LBranch_Splice_Bolts_nrow
            {
                get { return (mConnection.LBranch_Splice_Bolts_nrow); }
                set
                {
                    if (mConnection.LBranch_Splice_Bolts_nrow == value)
                        return;

                    mConnection.LBranch_Splice_Bolts_nrow = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(470)]
            public bool IsVisibleLBranch_Splice_Bolts_nrow
            {
                get { return mConnection.IsActive(470); }
            }
            /// <summary>
            /// A Quantity property with the specification string "70 mm" attached; the value itself
            /// is stored and compared as a Quantity on the connection.
            /// </summary>
            [Property(471, "LABEL_SER_00000121", typeof(ASStrings), OrderIndex = 67, Html = "BoltsGroupAS")]
            [General.Core.QuantitySpecifications("70 mm")]
            public Quantity LBranch_Splice_Bolts_spaH
            {
                get { return (mConnection.LBranch_Splice_Bolts_spaH); }
                set
                {
                    // Uses the == operator on Quantity, so whether two quantities count as equal
                    // depends on how that type defines it.
                    if (mConnection.LBranch_Splice_Bolts_spaH == value)
                        return;

                    mConnection.LBranch_Splice_Bolts_spaH = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(471)]
            public bool IsVisibleLBranch_Splice_Bolts_spaH
            {
                get { return mConnection.IsActive(471); }
            }
            [Property(472, "LABEL_SER_00000193", typeof(ASStrings), OrderIndex = 68, Html = "BoltsGroupAS")]
            [General.Core.QuantitySpecifications("70 mm")]
            public Quantity LBranch_Splice_Bolts_spaV
            {
                get { return (mConnection.LBranch_Splice_Bolts_spaV); }
                set
                {
                    if (mConnection.LBranch_Splice_Bolts_spaV == value)
                        return;

                    mConnection.LBranch_Splice_Bolts_spaV = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(472)]
            public bool IsVisibleLBranch_Splice_Bolts_spaV
            {
                get { return mConnection.IsActive(472); }
            }
            /// <summary>
            /// Same get/compare/set/notify pattern as the spacings, with a "40 mm" specification
            /// string attached.
            /// </summary>
            [Property(473, "LABEL_SER_00000194", typeof(ASStrings), OrderIndex = 69, Html = "BoltsGroupAS")]
            [General.Core.QuantitySpecifications("40 mm")]
            public Quantity LBranch_Splice_Leh
            {
                get { return (mConnection.LBranch_Splice_Leh); }
                set
                {
                    if (mConnection.LBranch_Splice_Leh == value)
                        return;

                    mConnection.LBranch_Splice_Leh = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(473)]
            public bool IsVisibleLBranch_Splice_Leh
            {
                get { return mConnection.IsActive(473); }
            }
            [Property(474, "LABEL_SER_00000195", typeof(ASStrings), OrderIndex = 70, Html = "BoltsGroupAS")]
            [General.Core.QuantitySpecifications("40 mm")]
            public Quantity LBranch_Splice_Lev
            {
                get { return (mConnection.LBranch_Splice_Lev); }
                set
                {
                    if (mConnection.LBranch_Splice_Lev == value)
                        return;

                    mConnection.LBranch_Splice_Lev = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(474)]
            public bool IsVisibleLBranch_Splice_Lev
            {
                get { return mConnection.IsActive(474); }
            }
            /// <summary>
            /// The Html key changes here from "BoltsGroupAS" to "GussetSplices", while the id and
            /// OrderIndex keep rising by one.
            /// </summary>
            [Property(475, "LABEL_SER_0000018B", typeof(ASStrings), OrderIndex = 71, Html = "GussetSplices")]
            [General.Core.QuantitySpecifications("10 mm")]
            public Quantity LBranch_Splice_t
            {
                get { return (mConnection.LBranch_Splice_t); }
                set
                {
                    if (mConnection.LBranch_Splice_t == value)
                        return;

                    mConnection.LBranch_Splice_t = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(475)]
            public bool IsVisibleLBranch_Splice_t
            {
                get { return mConnection.IsActive(475); }
            }
            /// <summary>
            /// Exposes a HoleTypes enum on the connection as an int, so the editor can match it
            /// against the integer keys of the list at 187.
            /// </summary>
            [Property(476, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 72, Html = "HoleSlotAllCodes")]
            public int LBranch_Splice_Bolts_bolt_HT
            {
                // Convert.ToInt32 on an enum returns its underlying integer value, which is the
                // same value the list entries use as keys.
                get { return (Convert.ToInt32(mConnection.LBranch_Splice_Bolts_bolt_HT)); }
                set
                {
                    // The incoming int is cast to HoleTypes both to compare and to store. A C#
                    // enum cast does not range-check, so any int the editor sends is written
                    // through.
                    if (mConnection.LBranch_Splice_Bolts_bolt_HT == (HoleTypes)value)
                        return;

                    mConnection.LBranch_Splice_Bolts_bolt_HT = (HoleTypes)value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Choice list tied to id 476 by the PropertyValues attribute; each entry pairs an enum
            /// value cast to int with a localized label. The getter builds a new array on each
            /// read.
            /// </summary>
            [PropertyValues(476)]
            public DisplayedKeyValuePair<int>[] LBranch_Splice_Bolts_bolt_HTList
            {
                get
                {
                    return (new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard,ASStrings.DROPDOWN_SER_0000000D),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot,ASStrings.DROPDOWN_SER_0000000E),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot,ASStrings.DROPDOWN_SER_0000000F),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot,ASStrings.DROPDOWN_SER_00000010)
                    });
                }
            }
            [PropertyVisible(476)]
            public bool IsVisibleLBranch_Splice_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(476); }
            }
            /// <summary>
            /// Same int-over-enum pattern as the hole type, here over SlotDirection.
            /// </summary>
            [Property(477, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 73, Html = "HoleSlotAllCodes")]
            public int LBranch_Splice_Bolts_bolt_VertSlot
            {
                get { return (Convert.ToInt32(mConnection.LBranch_Splice_Bolts_bolt_VertSlot)); }
                set
                {
                    if (mConnection.LBranch_Splice_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;

                    mConnection.LBranch_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two entries, one per SlotDirection value used here; the keys are the enum values
            /// cast to int, matching what the getter at 209 returns.
            /// </summary>
            [PropertyValues(477)]
            public DisplayedKeyValuePair<int>[] LBranch_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    return (new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal,ASStrings.DROPDOWN_SER_0000005C),
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical,ASStrings.DROPDOWN_SER_0000005B)
                    });
                }
            }
            [PropertyVisible(477)]
            public bool IsVisibleLBranch_Splice_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(477); }
            }
            /// <summary>
            /// A bool property; the editor writes true or false straight through to the connection,
            /// with the same unchanged-value early return.
            /// </summary>
            [Property(478, "LABEL_SER_000001D1", typeof(ASStrings), OrderIndex = 74, Html = "GussetSplices")]
            public bool LBranch_Splice_Double
            {
                get { return (mConnection.LBranch_Splice_Double); }
                set
                {
                    if (mConnection.LBranch_Splice_Double == value)
                        return;

                    mConnection.LBranch_Splice_Double = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(478)]
            public bool IsVisibleLBranch_Splice_Double
            {
                get { return mConnection.IsActive(478); }
            }
            /// <summary>
            /// Eccentricity with a "0.0 mm" specification string and the "ConnEccCBB" Html key; the
            /// id is 479 and the OrderIndex is 75.
            /// </summary>
            [Property(479, "LABEL_SER_00000174", typeof(ASStrings), OrderIndex = 75, Html = "ConnEccCBB")]
            [General.Core.QuantitySpecifications("0.0 mm")]
            public Quantity LBranch_Splice_Ecc
            {
                get { return (mConnection.LBranch_Splice_Ecc); }
                set
                {
                    if (mConnection.LBranch_Splice_Ecc == value)
                        return;

                    mConnection.LBranch_Splice_Ecc = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(479)]
            public bool IsVisibleLBranch_Splice_Ecc
            {
                get { return mConnection.IsActive(479); }
            }
            #endregion
        }
        [PropertyGroup("LABEL_SER_00000050", typeof(ASStrings), 0, 49)]
        [PropertyGroup("LABEL_SER_0000022B", typeof(ASStrings), 50, 61)]
        [PropertyGroup("LABEL_SER_0000022C", typeof(ASStrings), 62, 75)]
        private partial class GussetPlateTGB_VM_Zone16 : RegionZoneViewModel
        {
            #region Private fields
            /// <summary>
            /// Shared connection; every IsActive check in this zone goes through it.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            /// <summary>
            /// Source of the material, section, weld and bolt tables. The filter delegates read it
            /// again each time they run, looking up each item by name.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            #region Articles
            /// <summary>
            /// One factory per article field. Each one is built once in the constructor over a
            /// database table, with either a filter delegate or null.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBranch_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBranch_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBranch_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBranch_DC_EndWeld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBranch_DC_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBranch_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBranch_DC_TieRod_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBranch_DC_Weld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBranch_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBranch_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBranch_Claw_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBranch_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBranch_Splice_Bolts_bolt;
            #endregion

            #endregion

            #region Constructor
            /// <summary>
            /// Both arguments are stored before any factory is built. The factories take
            /// mDatabase.Materials, Sections, Welds and Bolts as direct arguments, so a null
            /// Database fails here with a NullReferenceException.
            /// </summary>
            public GussetPlateTGB_VM_Zone16(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                #region Article factory
                // The material filter keeps only items whose MaterialType is Steel. The same
                // predicate is repeated for every material factory below.
                mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
            delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

                // Section filter that keeps only T shapes; the claw angle factory at 336 uses the
                // same lookup but keeps Angle shapes instead.
                mArticleFactoryLRBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    delegate (string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.T; });

                mArticleFactoryLRBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
            delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

                mArticleFactoryLRBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
            delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

                // Weld and bolt factories pass null instead of a filter delegate.
                mArticleFactoryLRBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                mArticleFactoryLRBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

                mArticleFactoryLRBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
     delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

                mArticleFactoryLRBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                mArticleFactoryLRBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds,null);

                // Filters the section table down to items whose Shape is Angle.
                mArticleFactoryLRBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                delegate (string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.Angle; });

                mArticleFactoryLRBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

                mArticleFactoryLRBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

                mArticleFactoryLRBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

                mArticleFactoryLRBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                #endregion
            }
            #endregion

            #region Public Properties
            public override bool IsAnyDataActive()
            {
                // Reports whether any field of this zone is active, so a caller can hide the whole
                // zone when this returns false. The keys 480 to 555 are the property IDs of this
                // zone, and the list must be updated whenever a property id is added to or removed
                // from the zone. Checking stops at the first active key, and with no active key
                // the result is false.
                foreach (int eachKey in new int[] {480, 481, 482, 483, 484, 485, 486, 487, 488, 489,
                                                   490, 491, 492, 493, 494, 495, 496, 497, 498, 499,
                                                   500, 501, 502, 503, 504, 505, 506, 507, 508, 509,
                                                   510, 511, 512, 513, 514, 515, 516, 517, 518, 519,
                                                   520, 521, 522, 523, 524, 525, 526, 527, 528, 529,
                                                   530, 531, 532, 533, 534, 535, 536, 537, 538, 539,
                                                   540, 541, 542, 543, 544, 545, 546, 547, 548, 549,
                                                   550, 551, 552, 553, 554, 555})
                {
                    // Uses the same IsActive check as the per-property visibility flags, so this
                    // matches asking whether any of those flags would be true.
                    if (mConnection.IsActive(eachKey))
                        return true;
                }

                // Reached only when every key in the list has been checked and none is active.
                return false;
            }
            #region Expert Data
            #region _DC_EndTeeConnector
            /// <summary>
            /// Supplies the article list for property id 487, with the label key attached. The
            /// criteria array picks the CreateCollection overload: null calls the parameterless
            /// one, two or more elements pass only the first two and ignore the rest, and a single
            /// element passes just that one.
            /// </summary>
            [PropertyArticleItemsValues(487, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] LRBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                // A null check comes first because Criteria.Count() would throw on a null array.
                if (Criteria == null)
                    return (mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial.CreateCollection());
                else if (Criteria.Count() > 1)
                    return (mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]));
                else
                    return (mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]));
            }
            /// <summary>
            /// Same criteria dispatch as above, over the T-shape section factory for id 488.
            /// </summary>
            [PropertyArticleItemsValues(488, "LABEL_SER_00000052", typeof(ASStrings))]
            public NameImagePair[] LRBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return (mArticleFactoryLRBranch_DC_EndTeeSection.CreateCollection());
                else if (Criteria.Count() > 1)
                    return (mArticleFactoryLRBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]));
                else
                    return (mArticleFactoryLRBranch_DC_EndTeeSection.CreateCollection(Criteria[0]));
            }
            #endregion
            #region _DC_EndPlate
            /// <summary>
            /// Same criteria dispatch, over the steel-only end plate material factory for id 491.
            /// </summary>
            [PropertyArticleItemsValues(491, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] LRBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return (mArticleFactoryLRBranch_DC_EndPlateMaterial.CreateCollection());
                else if (Criteria.Count() > 1)
                    return (mArticleFactoryLRBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]));
                else
                    return (mArticleFactoryLRBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]));
            }
            #endregion
            #region _DC_CoverPlates
            /// <summary>
            /// Same criteria dispatch, over the steel-only cover plate material factory for id 494.
            /// </summary>
            [PropertyArticleItemsValues(494, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] LRBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return (mArticleFactoryLRBranch_DC_CoverPlatesMaterial.CreateCollection());
                else if (Criteria.Count() > 1)
                    return (mArticleFactoryLRBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]));
                else
                    return (mArticleFactoryLRBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]));
            }
            #endregion
            #region _DC_EndWeld
            /// <summary>
            /// Same criteria dispatch for id 498, over a weld factory that was built with a null
            /// filter.
            /// </summary>
            [PropertyArticleItemsValues(498, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] LRBranch_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return (mArticleFactoryLRBranch_DC_EndWeld.CreateCollection());
                else if (Criteria.Count() > 1)
                    return (mArticleFactoryLRBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]));
                else
                    return (mArticleFactoryLRBranch_DC_EndWeld.CreateCollection(Criteria[0]));
            }
            #endregion
            #endregion
            #endregion

        }
        #endregion
    }
}
