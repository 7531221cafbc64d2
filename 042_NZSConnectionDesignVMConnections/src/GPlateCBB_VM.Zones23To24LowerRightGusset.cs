/*
 * Exposes the lower-right gusset plate and brace connection inputs of a GPlateCBB connection to a
 * property editor, split into two nested zone view models. Zone23 wraps the gusset plate
 * thickness, material, plate type and two lengths as properties that read and write straight
 * through to the connection object, raising a change notification only when a value actually
 * changes. Each editable property is tied by its numeric id to an IsVisible property that asks the
 * connection whether that id is active. Zone24 builds one filtered article factory per catalogue
 * choice in its constructor. It serves each drop-down's contents through a method tagged with the
 * matching property id, and reports whether any id in its range is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone23 : RegionZoneViewModel
        {
            /// <summary>
            /// Id 788 links this thickness to its visibility rule below. OrderIndex 0 places it
            /// first among the five gusset fields, which run through OrderIndex 4 in declaration
            /// order.
            /// </summary>
            [Property(788, "LABEL_SER_00000046", typeof(NZSStrings), OrderIndex = 0, Html = "GussetAS", IsLeading = false), QuantitySpecifications("20 mm")]
            public Quantity LRBrace_GussetPlate_t
            {
                // The getter keeps no copy of its own and reads the value from the connection each
                // time, so changes made to the connection elsewhere show up on the next read.
                get { return mConnection.LRBrace_GussetPlate_t; }
                set
                {
                    // Comparing before writing stops an unchanged value from raising
                    // NotifyPropertiesChanged, so applying the same thickness again from the
                    // editor returns early.
                    if (mConnection.LRBrace_GussetPlate_t == value)
                        return;

                    mConnection.LRBrace_GussetPlate_t = value;
                    // The notification comes after the write, so anything it refreshes, such as
                    // the IsVisible properties, reads the connection after the new value is in
                    // place.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility uses the same id, 788, as the Property attribute above. Changing one id
            /// without the other would detach the field from its visibility rule; the other
            /// IsVisible properties are paired with their IDs in the same way.
            /// </summary>
            [PropertyVisible(788)]
            public bool IsVisibleLRBrace_GussetPlate_t { get { return mConnection.IsActive(788); } }

            /// <summary>
            /// Material is held as a plain string with no catalogue list in this zone; the equality
            /// check below compares the strings by value, as C# string equality does.
            /// </summary>
            [Property(789, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = false)]
            public String LRBrace_GussetPlate_Material
            {
                get { return mConnection.LRBrace_GussetPlate_Material; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_Material == value)
                        return;

                    mConnection.LRBrace_GussetPlate_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(789)]
            public bool IsVisibleLRBrace_GussetPlate_Material { get { return mConnection.IsActive(789); } }

            /// <summary>
            /// The editor sees this property as an int, while the connection stores it as the
            /// PlateComponentType enum; the getter and setter convert between the two.
            /// </summary>
            [Property(790, "LABEL_CAR_000000A7", typeof(NZSStrings), OrderIndex = 2, Html = "PlateComponentType", IsLeading = false)]
            public int LRGussetPlateType
            {
                // Convert.ToInt32 on an enum yields its underlying number, so a stored value whose
                // underlying number is 1 reads back as 1 and matches the second entry of the list
                // below.
                get { return Convert.ToInt32(mConnection.LRGussetPlateType); }
                set
                {
                    // Casting the stored enum to int lets it be compared directly with the
                    // incoming number; choosing the entry already shown returns without notifying.
                    if ((int) mConnection.LRGussetPlateType == value)
                        return;

                    // The reverse cast turns the chosen key back into the enum, so key 0 from the
                    // list becomes the PlateComponentType whose underlying value is 0.
                    mConnection.LRGussetPlateType = (PlateComponentType) value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(790) supplies the choices for the property with id 790, so the keys
            /// here must match the numbers the setter casts into PlateComponentType.
            /// </summary>
            [PropertyValues(790)]
            public DisplayedKeyValuePair<int>[] LRGussetPlateTypeList
            {
                // A new array is built on every read, holding keys 0 and 1 with their localised
                // display strings.
                get { return new[]
                {
                    new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045),
                    new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046),
                };
                }
            }

            /// <summary>
            /// The plate type and its choice list both depend on id 790, so hiding the property
            /// also hides its choices.
            /// </summary>
            [PropertyVisible(790)]
            public bool IsVisibleLRGussetPlateType { get { return mConnection.IsActive(790); } }

            /// <summary>
            /// The vertical and horizontal lengths follow the same pattern and share the same 400
            /// mm quantity specification; only their ids, labels and OrderIndex differ.
            /// </summary>
            [Property(791, "LABEL_SER_00000047", typeof(NZSStrings), OrderIndex = 3, Html = "GussetAS", IsLeading = false), QuantitySpecifications("400 mm")]
            public Quantity LRBrace_GussetPlate_VerLength
            {
                get { return mConnection.LRBrace_GussetPlate_VerLength; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_VerLength == value)
                        return;

                    mConnection.LRBrace_GussetPlate_VerLength = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility only reads the connection, so hiding id 791 leaves the stored length on
            /// the connection unchanged.
            /// </summary>
            [PropertyVisible(791)]
            public bool IsVisibleLRBrace_GussetPlate_VerLength { get { return mConnection.IsActive(791); } }

            [Property(792, "LABEL_SER_00000048", typeof(NZSStrings), OrderIndex = 4, Html = "GussetAS", IsLeading = false), QuantitySpecifications("400 mm")]
            public Quantity LRBrace_GussetPlate_HorLength
            {
                get { return mConnection.LRBrace_GussetPlate_HorLength; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_HorLength == value)
                        return;

                    mConnection.LRBrace_GussetPlate_HorLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(792)]
            public bool IsVisibleLRBrace_GussetPlate_HorLength { get { return mConnection.IsActive(792); } }
        }

        [PropertyGroup("LABEL_CAR_00000037",typeof(NZSStrings), 0, 49)]
        [PropertyGroup("LABEL_JOA_00000011",typeof(NZSStrings), 50, 61)]
        [PropertyGroup("LABEL_JOA_00000012",typeof(NZSStrings), 62, 75)]
        private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
        {
            /// <summary>
            /// Both references are fixed at construction; every IsActive check below goes through
            /// mConnection and every catalogue filter goes through mDatabase.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// One factory per catalogue drop-down. Several hold identical steel filters but stay
            /// separate instances, and each one feeds exactly one ArticleContent method.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_EndWeld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_DC_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_TieRod_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_Weld;
            /// <summary>
            /// The constructor limits claw angles to L or LUnequal sections, whereas the end tee
            /// section factory accepts only BOX shapes.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_Claw_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_Splice_Bolts_bolt;

            /// <summary>
            /// All fourteen factories are created here, after both fields are assigned, because
            /// each factory is built from a mDatabase collection and the filter delegates read
            /// mDatabase again when they run.
            /// </summary>
            public GPlateCBB_VM_Zone24(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Each filter receives an item key and looks it up in the database collection
                // again, keeping the item only when that lookup reports MaterialType Steel.
                mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                   delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Only BOX-shaped sections pass this filter, so the end tee section list draws
                // from box sections alone.
                mArticleFactoryLRBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                   delegate (string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.BOX; });

                mArticleFactoryLRBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                   delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryLRBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                   delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Weld and bolt factories are built without a filter delegate, unlike the material
                // and section factories.
                mArticleFactoryLRBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLRBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLRBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                   delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryLRBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLRBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);

                //Claw
                mArticleFactoryLRBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    delegate (string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.LUnequal; });
                // Claw and splice materials use the same steel-only test as the direct-connection
                // plate materials.
                mArticleFactoryLRBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryLRBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);

                //Splice
                mArticleFactoryLRBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryLRBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
            }

            /// <summary>
            /// The zone counts as having data when at least one of its property IDs is active in
            /// the connection.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These IDs form the contiguous range 793 to 868 (76 IDs) that this zone's
                // properties draw from. A property added here with a new id must also be added to
                // this list, or the zone may be reported empty while that property is active. IDs
                // 788 to 792 belong to Zone23 and are deliberately not checked here.
                foreach (int item in new int[] { 793, 794, 795, 796, 797, 798, 799, 800,
                    801, 802, 803, 804, 805, 806, 807, 808, 809, 810, 811, 812, 813, 814,
                    815, 816, 817, 818, 819, 820, 821, 822, 823, 824, 825, 826, 827, 828,
                    829, 830, 831, 832, 833, 834, 835, 836, 837, 838, 839, 840, 841, 842,
                    843, 844, 845, 846, 847, 848, 849, 850, 851, 852, 853, 854, 855, 856,
                    857, 858, 859, 860, 861, 862, 863, 864, 865, 866, 867, 868})
                {
                    // The loop returns at the first active id, so the cost depends on where an
                    // active id sits in the list; if 800 is the first active id, the check returns
                    // after eight lookups (793 to 800).
                    if (mConnection.IsActive(item)) return true;
                }
                // Reached only when none of the 76 ids is active, which is the case where the zone
                // reports no data.
                return false;
            }

            /// <summary>
            /// Id 800 links this list to the property with the same id. The same material label key
            /// is reused by the other material lists at 804, 807, 829, 844 and 855.
            /// </summary>
            [PropertyArticleItemsValues(800, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] LRBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                // A null Criteria means no narrowing, so the factory is asked for its filtered
                // collection with no arguments.
                if (Criteria == null) return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                // A single-element array passes only its first entry, so { "X" } becomes
                // CreateCollection("X").
                if (Criteria.Length <= 1) return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                // Two or more entries pass just the first two, so { "A", "B", "C" } becomes
                // CreateCollection("A", "B") and "C" is ignored.
                return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// This uses the same three-way dispatch on Criteria, served from the box-section
            /// factory; its label key is shared with the claw angle list at 843.
            /// </summary>
            [PropertyArticleItemsValues(801, "LABEL_CAR_00000039", typeof(NZSStrings))]
            public NameImagePair[] LRBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyArticleItemsValues(804, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] LRBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyArticleItemsValues(807, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] LRBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// The weld lists at 811, 833 and 840 share one label key, but each uses its own
            /// factory instance over the same Welds collection.
            /// </summary>
            [PropertyArticleItemsValues(811, "LABEL_CAR_0000003E", typeof(NZSStrings))]
            public NameImagePair[] LRBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// The bolt lists at 818, 846 and 857 follow the same pattern, each with a separate
            /// factory over the Bolts collection.
            /// </summary>
            [PropertyArticleItemsValues(818, "LABEL_CAR_00000021", typeof(NZSStrings))]
            public NameImagePair[] LRBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// The tie rod plate material list reuses the steel-only filter with the same Criteria
            /// dispatch as the other material lists.
            /// </summary>
            [PropertyArticleItemsValues(829, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] LRBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyArticleItemsValues(833, "LABEL_CAR_0000003E", typeof(NZSStrings))]
            public NameImagePair[] LRBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyArticleItemsValues(840, "LABEL_CAR_0000003E", typeof(NZSStrings))]
            public NameImagePair[] LRBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_DC_Weld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            //Claw
            [PropertyArticleItemsValues(843, "LABEL_CAR_00000039", typeof(NZSStrings))]
            public NameImagePair[] LRBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                // This list is served by the angle-only factory built in the constructor, so every
                // entry it returns has passed the L or LUnequal test.
                if (Criteria == null) return mArticleFactoryLRBrace_Claw_Angle.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyArticleItemsValues(844, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] LRBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                // The claw material follows the same steel-only material pattern, keyed to id 844.
                if (Criteria == null) return mArticleFactoryLRBrace_Claw_Material.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyArticleItemsValues(846, "LABEL_CAR_00000021", typeof(NZSStrings))]
            public NameImagePair[] LRBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            //Splice

            [PropertyArticleItemsValues(855, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] LRBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                // The splice ids 855 and 857, like every article id in this zone, fall inside the
                // range that IsAnyDataActive checks.
                if (Criteria == null) return mArticleFactoryLRBrace_Splice_Material.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyArticleItemsValues(857, "LABEL_CAR_00000021", typeof(NZSStrings))]
            public NameImagePair[] LRBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                // The splice bolt list is the last of the three bolt lists and uses the same null,
                // single-entry and two-entry handling of Criteria as the rest.
                if (Criteria == null) return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
        }
    }
}
