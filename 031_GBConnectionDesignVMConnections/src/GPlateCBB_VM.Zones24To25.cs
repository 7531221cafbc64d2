/*
 * Exposes part of a gusset plate connection's data to a property editor as view-model properties.
 * Zone 24 covers brace splice bolts, edge distances, plate thickness, slot direction, the
 * double-plate flag and eccentricity; Zone 25 covers the column connection type and the article
 * lists that feed its material, bolt, weld and angle pickers. Each value property reads and writes
 * straight through to mConnection. A setter does nothing when the value is unchanged; otherwise it
 * writes and then calls NotifyPropertiesChanged. The same numeric ID appears in a field's
 * PropertyAttribute and in its visibility, value-list and article attributes, and it is the key
 * passed to mConnection.IsActive, which ties all of these to one field.
 */
namespace GBConnectionDesignVM.Connections
{
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFrameworkVM.Database;
    using GBConnectionDesign.Connections;
    using GBConnectionDesign.LanguageStrings;
    using General.ControlsBuilder;
    using General.DesktopControls.PropertyEditor;
    using System;

    //--------------------------------
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        // Zone 24
        private partial class GPlateCBB_VM_Zone24 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Supplies the dropdown choices for the field with ID 725. Each key (0 to 3) is the
            /// int the field stores, and each string is the localized text shown for that key.
            /// </summary>
            [PropertyValuesAttribute(725)]
            public General.Core.DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    // A fresh array is built on every read, so callers can hold or change the
                    // result without affecting later reads.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    { new General.Core.DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000018)
                        , new General.Core.DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000019)
                        , new General.Core.DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000001A)
                        , new General.Core.DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000001B)
                    };
                }
            }

            /// <summary>
            /// The editor shows or hides the ID 725 field from this flag. The connection decides
            /// through IsActive, so the view model keeps no visibility state of its own.
            /// </summary>
            [PropertyVisibleAttribute(725)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(725);
                }
            }
            /// <summary>
            /// OrderIndex sets the field's position in the editor. Zone 24 continues the run, with
            /// 43 through 52 for IDs 726 to 735.
            /// </summary>
            [PropertyAttribute(726, "LABEL_RCL_000001B1", typeof(GBStrings), IsLeading = false, Html = "BoltsGroup", OrderIndex = 43)]//LRBrace_Splice_Bolts_ncol
            public int LRBrace_Splice_Bolts_ncol
            {
                get
                {
                    return mConnection.LRBrace_Splice_Bolts_ncol;
                }
                set
                {
                    // The early return means that re-entering the current column count causes no
                    // write and no change notification.
                    if (mConnection.LRBrace_Splice_Bolts_ncol.Equals(value)) return;
                    mConnection.LRBrace_Splice_Bolts_ncol = value;
                    // This is called only after the write, so anything it triggers reads the new
                    // count rather than the old one.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(726)]
            public bool IsVisibleLRBrace_Splice_Bolts_ncol
            {
                get
                {
                    // This uses the same ID as the PropertyAttribute above, 726; if the two IDs
                    // differ, the field's visibility follows another field.
                    return mConnection.IsActive(726);
                }
            }
            [PropertyAttribute(727, "LABEL_RCL_000001B2", typeof(GBStrings), IsLeading = false, Html = "BoltsGroup", OrderIndex = 44)]//LRBrace_Splice_Bolts_nrow
            public int LRBrace_Splice_Bolts_nrow
            {
                get
                {
                    return mConnection.LRBrace_Splice_Bolts_nrow;
                }
                set
                {
                    // Uses Equals on the int, the same rule as the column count, so an unchanged
                    // row count is never written back.
                    if (mConnection.LRBrace_Splice_Bolts_nrow.Equals(value)) return;
                    mConnection.LRBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(727)]
            public bool IsVisibleLRBrace_Splice_Bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(727);
                }
            }
            /// <summary>
            /// Horizontal bolt spacing is a Quantity, so it carries its unit and is not a bare
            /// number; the attribute's text includes the unit, mm.
            /// </summary>
            [PropertyAttribute(728, "LABEL_RCL_00000062", typeof(GBStrings), IsLeading = false, Html = "BoltsGroup", OrderIndex = 45)]//LRBrace_Splice_Bolts_spaH
            [General.Core.QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Splice_Bolts_spaH
            {
                get
                {
                    return mConnection.LRBrace_Splice_Bolts_spaH;
                }
                set
                {
                    // Quantities are compared with the == operator here, not Equals as for the int
                    // fields; an equal value returns before any write or notification.
                    if (mConnection.LRBrace_Splice_Bolts_spaH == value) return;
                    mConnection.LRBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(728)]
            public bool IsVisibleLRBrace_Splice_Bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(728);
                }
            }
            /// <summary>
            /// Vertical spacing mirrors the horizontal spacing at ID 728: same group, same quantity
            /// text and the next OrderIndex.
            /// </summary>
            [PropertyAttribute(729, "LABEL_RCL_00000061", typeof(GBStrings), IsLeading = false, Html = "BoltsGroup", OrderIndex = 46)]//LRBrace_Splice_Bolts_spaV
            [General.Core.QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Splice_Bolts_spaV
            {
                get
                {
                    return mConnection.LRBrace_Splice_Bolts_spaV;
                }
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_spaV == value) return;
                    mConnection.LRBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(729)]
            public bool IsVisibleLRBrace_Splice_Bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(729);
                }
            }
            /// <summary>
            /// The two edge-distance fields, IDs 730 and 731, share the BoltsGroup Html key with
            /// the bolt pattern fields above them.
            /// </summary>
            [PropertyAttribute(730, "LABEL_RCL_00000142", typeof(GBStrings), IsLeading = false, Html = "BoltsGroup", OrderIndex = 47)]//LRBrace_Splice_Leh
            [General.Core.QuantitySpecifications("35 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Splice_Leh
            {
                get
                {
                    return mConnection.LRBrace_Splice_Leh;
                }
                set
                {
                    // As with every setter here, an unchanged value stops at this line, and a
                    // changed one is written before notification.
                    if (mConnection.LRBrace_Splice_Leh == value) return;
                    mConnection.LRBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(730)]
            public bool IsVisibleLRBrace_Splice_Leh
            {
                get
                {
                    return mConnection.IsActive(730);
                }
            }
            [PropertyAttribute(731, "LABEL_RCL_00000143", typeof(GBStrings), IsLeading = false, Html = "BoltsGroup", OrderIndex = 48)]//LRBrace_Splice_Lev
            [General.Core.QuantitySpecifications("35 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Splice_Lev
            {
                get
                {
                    return mConnection.LRBrace_Splice_Lev;
                }
                set
                {
                    if (mConnection.LRBrace_Splice_Lev == value) return;
                    mConnection.LRBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(731)]
            public bool IsVisibleLRBrace_Splice_Lev
            {
                get
                {
                    return mConnection.IsActive(731);
                }
            }
            /// <summary>
            /// Plate thickness moves to the splatebs Html key, so it is grouped apart from the bolt
            /// pattern fields, IDs 726 to 731.
            /// </summary>
            [PropertyAttribute(732, "LABEL_RCL_0000007C", typeof(GBStrings), IsLeading = false, Html = "splatebs", OrderIndex = 49)]//LRBrace_Splice_t
            [General.Core.QuantitySpecifications("10.0 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Splice_t
            {
                get
                {
                    return mConnection.LRBrace_Splice_t;
                }
                set
                {
                    if (mConnection.LRBrace_Splice_t == value) return;
                    mConnection.LRBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(732)]
            public bool IsVisibleLRBrace_Splice_t
            {
                get
                {
                    return mConnection.IsActive(732);
                }
            }
            /// <summary>
            /// The stored value is a SlotDirection enum, exposed as an int so that it can match the
            /// integer keys of the list at ID 733.
            /// </summary>
            [PropertyAttribute(733, "LABEL_RCL_000001A3", typeof(GBStrings), IsLeading = false, Html = "HTSlot", OrderIndex = 50)]//LRBrace_Splice_Bolts_bolt_VertSlot
            public int LRBrace_Splice_Bolts_bolt_VertSlot
            {
                get
                {
                    // The enum is cast to its underlying int; for example, a stored value whose
                    // underlying number is 1 reads as 1 and selects the list entry with key 1.
                    return (int)mConnection.LRBrace_Splice_Bolts_bolt_VertSlot;
                }
                set
                {
                    if (((int)mConnection.LRBrace_Splice_Bolts_bolt_VertSlot).Equals(value)) return;
                    // The int is cast back to SlotDirection. A C# enum cast does not check that
                    // the number names a member, so only the keys offered by the list (0 and 1)
                    // should be sent here.
                    mConnection.LRBrace_Splice_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two choices only, keys 0 and 1. These keys are the ints that the VertSlot setter
            /// casts to SlotDirection.
            /// </summary>
            [PropertyValuesAttribute(733)]
            public General.Core.DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    { new General.Core.DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000012)
                        , new General.Core.DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000011)
                    };
                }
            }

            [PropertyVisibleAttribute(733)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(733);
                }
            }
            /// <summary>
            /// This is a plain bool, stored and compared without a cast. It shares the splatebs
            /// Html key with the thickness at ID 732.
            /// </summary>
            [PropertyAttribute(734, "LABEL_RCL_0000012F", typeof(GBStrings), IsLeading = false, Html = "splatebs", OrderIndex = 51)]//LRBrace_Splice_Double
            public bool LRBrace_Splice_Double
            {
                get
                {
                    return mConnection.LRBrace_Splice_Double;
                }
                set
                {
                    // Bool Equals keeps the same rule: setting the flag to its present state
                    // causes no notification.
                    if (mConnection.LRBrace_Splice_Double.Equals(value)) return;
                    mConnection.LRBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(734)]
            public bool IsVisibleLRBrace_Splice_Double
            {
                get
                {
                    return mConnection.IsActive(734);
                }
            }
            /// <summary>
            /// Eccentricity is the last field of Zone 24, at OrderIndex 52, and the only one with
            /// the ConnEccCBB Html key.
            /// </summary>
            [PropertyAttribute(735, "LABEL_RCL_000001B0", typeof(GBStrings), IsLeading = false, Html = "ConnEccCBB", OrderIndex = 52)]//LRBrace_Splice_Ecc
            [General.Core.QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Splice_Ecc
            {
                get
                {
                    return mConnection.LRBrace_Splice_Ecc;
                }
                set
                {
                    if (mConnection.LRBrace_Splice_Ecc == value) return;
                    mConnection.LRBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(735)]
            public bool IsVisibleLRBrace_Splice_Ecc
            {
                get
                {
                    // Like every visibility flag in both zones, this one just forwards the field's
                    // ID, 735, to the connection.
                    return mConnection.IsActive(735);
                }
            }
        }

        // Zone 25
        [PropertyGroupAttribute("LABEL_RCL_0000006C", typeof(GBStrings), 0, 1)]
        [PropertyGroupAttribute("LABEL_RCL_0000014E", typeof(GBStrings), 2, 16)]
        [PropertyGroupAttribute("LABEL_RCL_000001CA", typeof(GBStrings), 17, 18)]
        [PropertyGroupAttribute("LABEL_RCL_000001CB", typeof(GBStrings), 19, 22)]
        [PropertyGroupAttribute("LABEL_RCL_000001CC", typeof(GBStrings), 23, 35)]
        [PropertyGroupAttribute("LABEL_RCL_000001CD", typeof(GBStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone25 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// The connection whose fields this zone reads and writes. It is set once in the
            /// constructor and never replaced.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Source of the material, bolt, weld and section catalogues. The filter lambdas keep
            /// using it after construction, each time they run.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Each article field has its own factory, even where two of them take the same
            /// catalogue and filter, as the two steel material factories do.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRColCnx_SP_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_DW_BP_welds_Weld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRColCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRColCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_CA_BP_welds_Weld;

            //--------------------------------
            public GPlateCBB_VM_Zone25(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // Both references must be set before the factories below, because the factories
                // read mDatabase's collections and their filters capture mDatabase.
                mConnection = Connection;
                mDatabase = Database;

                // The filter gets an item name, looks it up in mDatabase.Materials and keeps the
                // item only when its MaterialType is Steel.
                mArticleFactoryLRColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials,
                    (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

                // Bolt factories get null as the second argument, while the material and section
                // factories get a predicate.
                mArticleFactoryLRColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts, null);

                // Each weld factory takes the whole mDatabase.Welds collection with a null second
                // argument.
                mArticleFactoryLRColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds, null);

                mArticleFactoryLRColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds, null);

                // Keeps only sections whose Shape is L or DoubleAngles, so the angle picker at ID
                // 755 offers single or double angles and no other shapes.
                mArticleFactoryLRColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(
                    mDatabase.Sections,
                    (string Item) => mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.DoubleAngles);

                // Same steel-only filter as the material factory at ID 739, built as a separate
                // instance for the field at ID 756.
                mArticleFactoryLRColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials,
                    (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

                mArticleFactoryLRColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts, null);

                mArticleFactoryLRColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds, null);

                mArticleFactoryLRColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts, null);

                mArticleFactoryLRColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds, null);
            }

            //--------------------------------
            public override bool IsAnyDataActive()
            {
                // The IDs 736 to 784 form one unbroken run of 49 IDs, one for each editor slot
                // from OrderIndex 0 to 48 covered by the group ranges above. A field added to or
                // removed from this zone must also be added to or removed from this list, or the
                // zone's reported activity will not match what it shows.
                foreach (int Id in (new int[] { 736, 737, 738, 739, 740, 741, 742, 743, 744, 745, 746, 747, 748, 749, 750, 751, 752, 753, 754, 755, 756, 757, 758, 759, 760, 761, 762, 763, 764, 765, 766, 767, 768, 769, 770, 771, 772, 773, 774, 775, 776, 777, 778, 779, 780, 781, 782, 783, 784 }))
                {
                    // Returns on the first active ID, so the order of the list affects only how
                    // many lookups are made. For example, if only 784 is active, all 49 IDs are
                    // checked before true is returned.
                    if (mConnection.IsActive(Id))
                        return true;
                }
                // Reached only when none of the 49 IDs is active, so the zone then reports that it
                // has no active data.
                return false;
            }

            /// <summary>
            /// Supplies the picker items for article ID 739. The label key is shared with the
            /// material picker at ID 756, so the ID, not the label, tells them apart.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(739, "LABEL_RCL_00000042", typeof(GBStrings))]
            public NameImagePair[] LRColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // Null asks for the full collection, one criterion passes Criteria[0], and two or
                // more pass only the first two. An empty array falls to the last branch and
                // indexing it throws IndexOutOfRangeException, so callers pass null when there are
                // no criteria.
                if (Criteria == null) return mArticleFactoryLRColCnx_SP_Material.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryLRColCnx_SP_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValuesAttribute(740, "LABEL_RCL_0000005D", typeof(GBStrings))]
            public NameImagePair[] LRColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Same three-way dispatch on Criteria as the material picker, applied to the bolt
                // catalogue for ID 740.
                if (Criteria == null) return mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValuesAttribute(750, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] LRColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // Weld picker for ID 750. Its label key is reused by the weld pickers at IDs 753,
                // 770 and 782.
                if (Criteria == null) return mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValuesAttribute(753, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] LRColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // Uses its own factory, not the one behind ID 750, although both are built from
                // mDatabase.Welds with a null second argument.
                if (Criteria == null) return mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValuesAttribute(755, "LABEL_RCL_00000041", typeof(GBStrings))]
            public NameImagePair[] LRColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                // Criteria pass through to the angle factory, whose filter already limits the
                // sections to L and DoubleAngles before any criteria apply.
                if (Criteria == null) return mArticleFactoryLRColCnx_CA_Angle.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryLRColCnx_CA_Angle.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValuesAttribute(756, "LABEL_RCL_00000042", typeof(GBStrings))]
            public NameImagePair[] LRColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                // Steel-only list for ID 756, with the same Criteria dispatch rules as the
                // material picker at ID 739.
                if (Criteria == null) return mArticleFactoryLRColCnx_CA_Material.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryLRColCnx_CA_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValuesAttribute(761, "LABEL_RCL_0000005D", typeof(GBStrings))]
            public NameImagePair[] LRColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                // Bolt picker for ID 761, with its own factory and the same label as the bolt
                // pickers at IDs 740 and 773.
                if (Criteria == null) return mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValuesAttribute(770, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] LRColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // Weld picker for ID 770, with the same null, one-criterion and two-criterion
                // branches as the other pickers.
                if (Criteria == null) return mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValuesAttribute(773, "LABEL_RCL_0000005D", typeof(GBStrings))]
            public NameImagePair[] LRColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Bolt picker for ID 773, the third bolt factory in this zone, each built the same
                // way.
                if (Criteria == null) return mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValuesAttribute(782, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] LRColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // The last article picker, ID 782, lies inside the run 736 to 784 checked by
                // IsAnyDataActive.
                if (Criteria == null) return mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// ID 736 takes OrderIndex 0, so it falls in the first group range, 0 to 1, declared on
            /// this class.
            /// </summary>
            [PropertyAttribute(736, "LABEL_RCL_000001B3", typeof(GBStrings), IsLeading = false, Html = "CnxType", OrderIndex = 0)]//LRColCnx_ClipType
            public int LRColCnx_ClipType
            {
                get
                {
                    // GussetConnectorType is exposed as its underlying int, in the same way as the
                    // slot direction in Zone 24.
                    return (int)mConnection.LRColCnx_ClipType;
                }
                set
                {
                    if (((int)mConnection.LRColCnx_ClipType).Equals(value)) return;
                    // The int is cast straight to GussetConnectorType without a range check, and
                    // the write happens only after the equality test above has failed.
                    mConnection.LRColCnx_ClipType = (SteelFrameConnectionElements.GussetConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
