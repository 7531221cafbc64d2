using System;
using System.Linq;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateVXB_VM : IConnectionViewModel
    {
        private partial class GPlateVXB_VM_Zone6 : RegionZoneViewModel
        {
            /// <summary>
            ///Slot direction for URBrace_Splice_Bolts_bolt
            /// </summary>
            [Property(115, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 62, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Splice_Bolts_bolt_VertSlot
            {
                // The connection stores a SlotDirection enum, but the editor binds an int, so the
                // getter converts the enum to its underlying integer; the list for id 115 offers
                // only keys 0 and 1.
                get { return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    // The comparison casts the stored enum to int, so choosing the entry that is
                    // already selected returns here without writing or raising a change
                    // notification.
                    if ((int)mConnection.URBrace_Splice_Bolts_bolt_VertSlot == value)
                        return;

                    // A C# cast from int to an enum does not check the value, so any int reaching
                    // this setter is stored as a SlotDirection as it stands.
                    mConnection.URBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    // The notification comes after the write, so anything that reacts to it reads
                    // the new slot direction.
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// PropertyValues(115) pairs this list with the slot property; the integer keys 0 and 1
            /// are the values the editor later passes to the setter above.
            /// </summary>
            [PropertyValues(115)]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_VertSlotList
            {
                // A new two-entry array is built on every read, so callers cannot change a shared
                // list.
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082) }; }
            }
            
            /// <summary>
            /// Visibility is not stored here; it follows whatever mConnection.IsActive reports for
            /// id 115 at the moment of the read.
            /// </summary>
            [PropertyVisible(115)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(115); }
            }

            /// <summary>
            ///number of columns for URBrace_Splice_Bolts_ncol
            /// </summary>
            [Property(116, "LABEL_SCR_000001BC", typeof(AISCStrings), OrderIndex = 63, Html = "BoltsGroup", IsLeading = false)]
            public int URBrace_Splice_Bolts_ncol
            {
                // Column count passes straight through to the connection with no range check in
                // this layer.
                get { return mConnection.URBrace_Splice_Bolts_ncol; }
                set
                {
                    // Setting the count it already holds, for example 3 when ncol is 3, returns
                    // early and raises no notification.
                    if (mConnection.URBrace_Splice_Bolts_ncol == value)
                        return;

                    mConnection.URBrace_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Shares id 116 with the column-count property, so the field appears only while the
            /// connection reports that id active.
            /// </summary>
            [PropertyVisible(116)]
            public bool IsVisibleURBrace_Splice_Bolts_ncol
            {
                get { return mConnection.IsActive(116); }
            }

            /// <summary>
            ///number of rows for URBrace_Splice_Bolts_nrow
            /// </summary>
            [Property(117, "LABEL_SCR_000001BD", typeof(AISCStrings), OrderIndex = 64, Html = "BoltsGroup", IsLeading = false)]
            public int URBrace_Splice_Bolts_nrow
            {
                // Row count passes straight through to the connection, with the same
                // skip-notify-on-equal pattern as the column count.
                get { return mConnection.URBrace_Splice_Bolts_nrow; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_nrow == value)
                        return;

                    mConnection.URBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Tied to id 117; the row field hides together with that id.
            /// </summary>
            [PropertyVisible(117)]
            public bool IsVisibleURBrace_Splice_Bolts_nrow
            {
                get { return mConnection.IsActive(117); }
            }

            /// <summary>
            ///horizontal spacing for URBrace_Splice_Bolts_spaH
            /// </summary>
            [Property(118, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 65, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_Splice_Bolts_spaH
            {
                // Spacing is held as a Quantity, and the QuantitySpecifications attribute above
                // attaches the string "3.0 in" to it.
                get { return mConnection.URBrace_Splice_Bolts_spaH; }
                set
                {
                    // Whether the early return fires depends on the == operator of the Quantity
                    // type, because two Quantity values are compared here.
                    if (mConnection.URBrace_Splice_Bolts_spaH == value)
                        return;

                    mConnection.URBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Visibility for the horizontal spacing follows id 118.
            /// </summary>
            [PropertyVisible(118)]
            public bool IsVisibleURBrace_Splice_Bolts_spaH
            {
                get { return mConnection.IsActive(118); }
            }

            /// <summary>
            ///vertical spacing for URBrace_Splice_Bolts_spaV
            /// </summary>
            [Property(119, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 66, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_Splice_Bolts_spaV
            {
                // Vertical spacing mirrors the horizontal one and carries the same "3.0 in"
                // specification string.
                get { return mConnection.URBrace_Splice_Bolts_spaV; }
                set
                {
                    // Equal values stop here, so writing the same spacing twice sends only one
                    // notification.
                    if (mConnection.URBrace_Splice_Bolts_spaV == value)
                        return;

                    mConnection.URBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Visibility for the vertical spacing follows id 119.
            /// </summary>
            [PropertyVisible(119)]
            public bool IsVisibleURBrace_Splice_Bolts_spaV
            {
                get { return mConnection.IsActive(119); }
            }

            /// <summary>
            ///horizontal edge distance for URBrace_Splice_Leh
            /// </summary>
            [Property(120, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 67, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity URBrace_Splice_Leh
            {
                // The horizontal edge distance is read directly from the connection, with the
                // string "1.25 in" attached by its attribute.
                get { return mConnection.URBrace_Splice_Leh; }
                set
                {
                    // A value equal to the stored distance leaves the connection untouched and
                    // sends no notification.
                    if (mConnection.URBrace_Splice_Leh == value)
                        return;

                    mConnection.URBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Visible only while id 120 is active.
            /// </summary>
            [PropertyVisible(120)]
            public bool IsVisibleURBrace_Splice_Leh
            {
                get { return mConnection.IsActive(120); }
            }

            /// <summary>
            ///vertical edge distance for URBrace_Splice_Lev
            /// </summary>
            [Property(121, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 68, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity URBrace_Splice_Lev
            {
                // The vertical edge distance follows the same read-through pattern as the
                // horizontal one.
                get { return mConnection.URBrace_Splice_Lev; }
                set
                {
                    if (mConnection.URBrace_Splice_Lev == value)
                        return;

                    mConnection.URBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Visible only while id 121 is active.
            /// </summary>
            [PropertyVisible(121)]
            public bool IsVisibleURBrace_Splice_Lev
            {
                get { return mConnection.IsActive(121); }
            }

            /// <summary>
            ///plate thickness for URBrace_Splice_t
            /// </summary>
            [Property(122, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 69, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity URBrace_Splice_t
            {
                // The plate thickness belongs to the GussetSplices Html group, unlike the
                // preceding properties in the BoltsGroup group.
                get { return mConnection.URBrace_Splice_t; }
                set
                {
                    // A repeated thickness returns before the write, so NotifyPropertiesChanged
                    // runs only on a real change.
                    if (mConnection.URBrace_Splice_t == value)
                        return;

                    mConnection.URBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Visible only while id 122 is active.
            /// </summary>
            [PropertyVisible(122)]
            public bool IsVisibleURBrace_Splice_t
            {
                get { return mConnection.IsActive(122); }
            }

            /// <summary>
            ///is double URBrace_Splice_Double
            /// </summary>
            [Property(123, "LABEL_SCR_000000CF", typeof(AISCStrings), OrderIndex = 70, Html = "GussetSplices", IsLeading = false)]
            public bool URBrace_Splice_Double
            {
                // A plain bool flag read from the connection with no conversion.
                get { return mConnection.URBrace_Splice_Double; }
                set
                {
                    // Toggling to the current state is ignored; only a true-to-false or
                    // false-to-true change is written and notified.
                    if (mConnection.URBrace_Splice_Double == value)
                        return;

                    mConnection.URBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Visible only while id 123 is active.
            /// </summary>
            [PropertyVisible(123)]
            public bool IsVisibleURBrace_Splice_Double
            {
                get { return mConnection.IsActive(123); }
            }

            /// <summary>
            ///Connection Eccentricity CBB
            /// </summary>
            [Property(124, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 71, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity URBrace_Splice_Ecc
            {
                // The eccentricity carries OrderIndex 71, the highest order index used by this
                // zone's properties.
                get { return mConnection.URBrace_Splice_Ecc; }
                set
                {
                    // An unchanged eccentricity returns early, as in the other Quantity setters.
                    if (mConnection.URBrace_Splice_Ecc == value)
                        return;

                    mConnection.URBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Visible only while id 124 is active; ids 125 and above belong to zone 7.
            /// </summary>
            [PropertyVisible(124)]
            public bool IsVisibleURBrace_Splice_Ecc
            {
                get { return mConnection.IsActive(124); }
            }
        }

        [PropertyGroup("LABEL_SCR_000001B0", typeof(AISCStrings), 0, 46)]
        [PropertyGroup("LABEL_SCR_0000018D", typeof(AISCStrings), 47, 58)]
        [PropertyGroup("LABEL_SCR_0000018E", typeof(AISCStrings), 59, 71)]
        private partial class GPlateVXB_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection that zone 7 queries for IsActive; it is set once in the constructor
            /// and never replaced.
            /// </summary>
            private readonly IGPlateVXB mConnection;
            /// <summary>
            /// The database that supplies the Bolts, Materials, Sections and Welds tables behind
            /// every factory below.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// One factory per article property, built once in the constructor and reused by the
            /// matching article method for every request.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_DC_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_TieRod_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_Weld;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_EndWeld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_Claw_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_Splice_Bolts_bolt;

            public GPlateVXB_VM_Zone7(IGPlateVXB Connection, IConnectionDatabase Database)
            {
                // Both fields are assigned before any factory is built, because the factory
                // arguments read this.mDatabase, and the filter lambdas read it again whenever
                // they run.
                this.mConnection = Connection;
                this.mDatabase = Database;
                // Bolt factories are given null as their filter argument, where material and
                // section factories get a predicate.
                this.mArticleFactoryULBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
                // The lambda looks up each Item in mDatabase.Materials when the filter runs and
                // keeps only entries whose MaterialType is Steel.
                this.mArticleFactoryULBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials,(Item) => { return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Weld factories, like bolt factories, pass null as the filter.
                this.mArticleFactoryULBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                this.mArticleFactoryULBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                this.mArticleFactoryULBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials,(Item) => { return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // The end tee section list keeps only sections whose Shape is I, looked up in
                // mDatabase.Sections for each Item.
                this.mArticleFactoryULBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections,(Item) => { return this.mDatabase.Sections[Item].Shape == SectionShapes.I; });
                this.mArticleFactoryULBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials,(Item) => { return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                this.mArticleFactoryULBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials,(Item) => { return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                this.mArticleFactoryULBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                // Claw angles accept L shapes only.
                this.mArticleFactoryULBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections,(Item) => { return this.mDatabase.Sections[Item].Shape == SectionShapes.L; });
                // Claw, splice and plate materials all use the same steel-only predicate; each
                // gets its own factory instance.
                this.mArticleFactoryULBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials,(Item) => { return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                this.mArticleFactoryULBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
                this.mArticleFactoryULBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials,(Item) => { return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // The splice bolt factory is built here but no method in this zone reads it.
                this.mArticleFactoryULBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
            }

            public override bool IsAnyDataActive()
            {
                // The zone counts as having data whenever any one of its property IDs, 125 through
                // 196, is active. Any stops at the first active id, so the order has no effect on
                // the result. A property added to this zone needs its id added here, or the zone
                // can look empty while that property is active.
                var l = new[] { 125, 126, 127, 128, 129, 130, 131, 132, 133, 134, 135, 136, 137, 138, 139, 140, 141, 142, 143, 144, 145, 146, 147, 148, 149, 150, 151, 152, 153, 154, 155, 156, 157, 158, 159, 160, 161, 162, 163, 164, 165, 166, 167, 168, 169, 170, 171, 172, 173, 174, 175, 176, 177, 178, 179, 180, 181, 182, 183, 184, 185, 186, 187, 188, 189, 190, 191, 192, 193, 194, 195, 196 };
                // The lambda reads this.mConnection, so the result reflects the connection's
                // current state on every call and is not cached.
                return l.Any((i) => { return this.mConnection.IsActive(i);});
            }

            
            /// <summary>
            /// The attribute ties this method to property 131, which falls inside the 125 to 196
            /// range that IsAnyDataActive checks.
            /// </summary>
            [PropertyArticleItemsValues(131, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // With no criteria at all, the parameterless overload is called.
                if (Criteria == null)
                    return this.mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection();
                // Length <= 1 includes an empty array, where Criteria[0] throws
                // IndexOutOfRangeException; one element such as {"A325"} goes to the
                // single-argument overload.
                if (Criteria.Length <= 1)
                    return this.mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                // Only the first two criteria are passed on; for {"a","b","c"} the call is
                // CreateCollection("a","b") and "c" is dropped.
                return this.mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            
            /// <summary>
            /// Property 142 uses the same three-way dispatch on Criteria, but through the
            /// steel-filtered tie rod plate factory.
            /// </summary>
            [PropertyArticleItemsValues(142, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return this.mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                return this.mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            
            /// <summary>
            /// Property 145 draws on the unfiltered tie rod weld factory.
            /// </summary>
            [PropertyArticleItemsValues(145, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return this.mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                return this.mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            
            /// <summary>
            /// Property 151 shares its label string with the tie rod weld list but reads its own
            /// factory, mArticleFactoryULBrace_DC_Weld.
            /// </summary>
            [PropertyArticleItemsValues(151, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryULBrace_DC_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return this.mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0]);
                return this.mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            
            /// <summary>
            /// Property 156 uses the steel-only material factory for the end tee connector.
            /// </summary>
            [PropertyArticleItemsValues(156, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return this.mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                return this.mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            
            [PropertyArticleItemsValues(157, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection();
                if (Criteria.Length <= 1)
                    return this.mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                return this.mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            
            /// <summary>
            /// Property 161 serves the end plate material through its steel-only factory, with the
            /// same handling of null, short and long criteria.
            /// </summary>
            [PropertyArticleItemsValues(161, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return this.mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                return this.mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
        }
    }
}
