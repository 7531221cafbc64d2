/*
 * Holds the tail of zone 17 and the setup of zone 18 in the property-editor view model for the
 * gusset plate connection. Zone 18's constructor stores the connection and database and builds one
 * article-collection factory per list-type field. Each ArticleContent method maps the editor's
 * criteria array onto one factory's CreateCollection overload. Every property reads and writes
 * mConnection directly, skips the write when the value is unchanged, and then calls
 * NotifyPropertiesChanged. Visibility flags and IsAnyDataActive both ask mConnection.IsActive with
 * the property's code, and enum fields are exposed as ints whose dropdown keys double as enum
 * values.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Base = SteelFrameConnectionElements;
using DB = ConnectionDesignFramework.Database;
using AISCConnectionDesign.LanguageStrings;

using AISCConnectionDesign;
using AISCConnectionDesign.Connections;
namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
        {
            /// <summary>
            /// Code 572 links this property to its visibility flag below; both attributes must use
            /// the same number.
            /// </summary>
            [Property(572, "LABEL_SCR_00000186", typeof(AISCStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity ULColCnx_CA_SP_L
            {
                // Nothing is cached here, so the editor always sees the connection's current
                // length, including changes made through other fields.
                get { return this.mConnection.ULColCnx_CA_SP_L; }
                set
                {
                    // Returning early on an equal value avoids a redundant write and a change
                    // notification that would refresh every dependent field.
                    if (this.mConnection.ULColCnx_CA_SP_L == value)
                        return;

                    // The connection is the only store for this value, so this write is the whole
                    // effect of an edit apart from the notification.
                    this.mConnection.ULColCnx_CA_SP_L = value;
                    // Raised after the write so dependents, such as the visibility flags read from
                    // IsActive, see the new value.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The flag is recomputed from IsActive on every read, so it follows the connection's
            /// state without any stored copy.
            /// </summary>
            [PropertyVisible(572)]
            public bool IsVisibleULColCnx_CA_SP_L { get { return this.mConnection.IsActive(572); } }
        }

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 1)]
        [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 2, 16)]
        [PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 17, 18)]
        [PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 19, 22)]
        [PropertyGroup("LABEL_SCR_00000098", typeof(AISCStrings), 23, 35)]
        [PropertyGroup("LABEL_SCR_00000192", typeof(AISCStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel
        {
            /// <summary>
            /// Edits are written straight through to this connection object, which also decides
            /// visibility through IsActive.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Only the constructor reads this, to hand its Materials, Bolts, Welds and Sections
            /// collections to the factories and to look items up inside the filters.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Serves ULBeamCnx_SP_MaterialArticleContent, code 576; this field and the nine below
            /// are assigned only in the constructor.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBeamCnx_SP_Material;
            /// <summary>
            /// Serves the bolt list with code 577, which matches the ULBeamCnx_SP_BP_bolts_bolt
            /// property.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBeamCnx_SP_BP_bolts_bolt;
            /// <summary>
            /// Serves the weld list with code 587.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_SP_SP_welds_Weld;
            /// <summary>
            /// Serves the weld list with code 590.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_DW_BP_welds_Weld;
            /// <summary>
            /// Serves the angle section list with code 592, built with a shape filter in the
            /// constructor.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBeamCnx_CA_Angle;
            /// <summary>
            /// Serves the material list with code 593; it is a separate instance from the code 576
            /// factory, though both use the same steel filter.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBeamCnx_CA_Material;
            /// <summary>
            /// Serves the bolt list with code 598.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBeamCnx_CA_SP_bolts_bolt;
            /// <summary>
            /// Serves the weld list with code 607.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_CA_SP_welds_Weld;
            /// <summary>
            /// Serves the bolt list with code 610, the same code as the ULBeamCnx_CA_BP_bolts_bolt
            /// property of this class.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBeamCnx_CA_BP_bolts_bolt;
            /// <summary>
            /// Serves the weld list with code 619, the same code as the ULBeamCnx_CA_BP_welds_Weld
            /// property of this class.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_CA_BP_welds_Weld;

            /// <summary>
            /// All ten factories get their values here, and the ArticleContent methods use them
            /// without a null check, so those methods depend on this constructor having run to the
            /// end.
            /// </summary>
            public GPlateCBB_VM_Zone18(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // Both fields must be set before the factories are built, because the factory
                // arguments read this.mDatabase and the filter lambdas read it again each time
                // they run.
                this.mConnection = Connection;
                this.mDatabase = Database;
                // Only materials whose type is steel are offered for the plate; the filter looks
                // each item up again in the database by its key.
                mArticleFactoryULBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, (Item) => { return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Bolt and weld lists pass a null filter, so every bolt or weld in the database is
                // offered.
                mArticleFactoryULBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
                // The two weld factories here share the same Welds collection but are separate
                // instances, one per property code.
                mArticleFactoryULBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                mArticleFactoryULBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                // Angle choices accept both regular and slender angle shapes; any other section
                // shape is left out of the list.
                mArticleFactoryULBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections, (Item) => { return this.mDatabase.Sections[Item].Shape == SectionShapes.Angle || this.mDatabase.Sections[Item].Shape == SectionShapes.Angle; });
                // The filter repeats the one used for the plate material, so code 593 offers the
                // same steel-only choices as code 576.
                mArticleFactoryULBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, (Item) => { return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // The three remaining factories are unfiltered, like the bolt and weld factories
                // above.
                mArticleFactoryULBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
                mArticleFactoryULBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                mArticleFactoryULBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
                mArticleFactoryULBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
            }
            /// <summary>
            /// Overrides the base check that tells the editor whether this zone has anything to
            /// show, using the same IsActive test as each IsVisible flag.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The panel counts as having data when any one of codes 573 to 621 is active, so
                // this list must be kept in step with the property codes declared in this zone; a
                // code left out here can hide an active field's group.
                foreach (int aCode in new int[] {
573,
574,
575,
576,
577,
578,
579,
580,
581,
582,
583,
584,
585,
586,
587,
588,
589,
590,
591,
592,
593,
594,
595,
596,
597,
598,
599,
600,
601,
602,
603,
604,
605,
606,
607,
608,
609,
610,
611,
612,
613,
614,
615,
616,
617,
618,
619,
620,
621})
                {
                    // The loop stops at the first active code; for example, if only 600 is active,
                    // it tests 573 through 600 and returns true without looking at 601 to 621.
                    if (this.mConnection.IsActive(aCode))
                        return true;
                }
                // No listed code is active, so the whole zone can be treated as empty.
                return false;
            }
            /// <summary>
            /// Code 576 ties this list to the plate material property carrying the same code.
            /// </summary>
            [PropertyArticleItemsValues(576, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // A null Criteria asks for the full filtered list; one entry passes a single
                // criterion and two or more pass only the first two. An empty non-null array still
                // reaches Criteria[0] and throws IndexOutOfRangeException.
                if (Criteria == null) return mArticleFactoryULBeamCnx_SP_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_SP_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Same criteria dispatch as the material list above, but it uses the bolt factory for
            /// code 577.
            /// </summary>
            [PropertyArticleItemsValues(577, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // The bolt factory was built with a null filter, so a null Criteria returns every
                // bolt in the database.
                if (Criteria == null) return mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Code 587 selects the first of the two weld factories built from the same Welds
            /// collection.
            /// </summary>
            [PropertyArticleItemsValues(587, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // For example, Criteria of {"a"} calls CreateCollection("a"), while {"a","b","c"}
                // calls CreateCollection("a","b") and ignores "c".
                if (Criteria == null) return mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Code 590 selects the second weld factory, which is a separate instance from the code
            /// 587 one.
            /// </summary>
            [PropertyArticleItemsValues(590, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Code 592 lists sections that pass the constructor's shape filter, not the whole
            /// Sections collection.
            /// </summary>
            [PropertyArticleItemsValues(592, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] ULBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                // Without criteria this returns every section that passes that shape filter.
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_Angle.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Code 593 uses its own steel-filtered material factory.
            /// </summary>
            [PropertyArticleItemsValues(593, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_CA_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Code 598 uses an unfiltered bolt factory, like code 577.
            /// </summary>
            [PropertyArticleItemsValues(598, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Code 607 uses an unfiltered weld factory.
            /// </summary>
            [PropertyArticleItemsValues(607, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Code 610 pairs this list with the ULBeamCnx_CA_BP_bolts_bolt property of this class.
            /// </summary>
            [PropertyArticleItemsValues(610, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Code 619 pairs this list with the ULBeamCnx_CA_BP_welds_Weld property of this class.
            /// </summary>
            [PropertyArticleItemsValues(619, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// OrderIndex 0 places this field first, in the group that the first PropertyGroup on
            /// the class opens at index 0.
            /// </summary>
            [Property(573, "LABEL_SCR_000001AC", typeof(AISCStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
            public int ULBeamCnx_ClipType
            {
                // Convert.ToInt32 on the enum yields its underlying numeric value, which is the
                // key the dropdown list expects.
                get { return Convert.ToInt32(this.mConnection.ULBeamCnx_ClipType); }
                set
                {
                    // The stored enum is compared as an int so that choosing the current entry
                    // again neither writes nor raises change notifications.
                    if ((int)this.mConnection.ULBeamCnx_ClipType == value)
                        return;

                    // The int from the dropdown is cast straight to the enum with no range check,
                    // so the keys in the list below must match the enum's underlying values.
                    this.mConnection.ULBeamCnx_ClipType = (Base.GussetConnectorType)value;
                    // Notification comes after the write, so any field that re-reads IsActive sees
                    // the new connector type.
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The PropertyValues code must match the Property code 573 above so the editor offers
            /// this list for that field.
            /// </summary>
            [PropertyValues(573)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_ClipTypeList
            {
                // A new array is built on each read, so callers cannot change the entries shared
                // by later reads.
                get
                {
                    // Keys start at 1 here, unlike the hole and slot lists, which start at 0; each
                    // key is cast to GussetConnectorType by the setter.
                    return new DisplayedKeyValuePair<int>[] {
new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_00000002),
new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_00000003),
new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_JOA_00000004)
                    };
                }
            }
            /// <summary>
            /// Whether this field shows depends only on IsActive(573), which is also the first code
            /// tested in IsAnyDataActive.
            /// </summary>
            [PropertyVisible(573)]
            public bool IsVisibleULBeamCnx_ClipType { get { return this.mConnection.IsActive(573); } }

            /// <summary>
            /// The quantity specification gives the default and unit for the setback, here half an
            /// inch.
            /// </summary>
            [Property(574, "LABEL_SCR_000001AD", typeof(AISCStrings), OrderIndex = 1, Html = "Setback", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity ULBrace_GussetPlate_sB
            {
                // Quantity values pass through unchanged; this view model does no unit conversion
                // or range check on the setback.
                get { return this.mConnection.ULBrace_GussetPlate_sB; }
                set
                {
                    // An equal Quantity ends the setter here, so nothing is written and no
                    // notification is raised.
                    if (this.mConnection.ULBrace_GussetPlate_sB == value)
                        return;

                    this.mConnection.ULBrace_GussetPlate_sB = value;
                    // Every successful write is followed by this call, which the editor relies on
                    // to refresh the values and visibility it has read.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Uses code 574, the same code as the Property attribute on the setback, as every
            /// visibility flag in this class does.
            /// </summary>
            [PropertyVisible(574)]
            public bool IsVisibleULBrace_GussetPlate_sB { get { return this.mConnection.IsActive(574); } }

            /// <summary>
            /// OrderIndex 2 is the first index of the second PropertyGroup, which covers indexes 2
            /// to 16.
            /// </summary>
            [Property(575, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity ULBeamCnx_SP_tp
            {
                // The thickness is read straight from the connection, in whatever Quantity it
                // holds.
                get { return this.mConnection.ULBeamCnx_SP_tp; }
                set
                {
                    // Equal thickness values skip the write and the notification.
                    if (this.mConnection.ULBeamCnx_SP_tp == value)
                        return;

                    this.mConnection.ULBeamCnx_SP_tp = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Code 575 is also listed in IsAnyDataActive, so this field alone being active keeps
            /// the zone shown.
            /// </summary>
            [PropertyVisible(575)]
            public bool IsVisibleULBeamCnx_SP_tp { get { return this.mConnection.IsActive(575); } }

            /// <summary>
            /// The value is the material name as a string; the choices for it come from
            /// ULBeamCnx_SP_MaterialArticleContent with the same code 576.
            /// </summary>
            [Property(576, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
            public string ULBeamCnx_SP_Material
            {
                get { return this.mConnection.ULBeamCnx_SP_Material; }
                set
                {
                    // Strings are compared by value here, so choosing the same material name again
                    // makes no change.
                    if (this.mConnection.ULBeamCnx_SP_Material == value)
                        return;

                    this.mConnection.ULBeamCnx_SP_Material = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The material list and this visibility flag both use code 576, so they stay tied to
            /// this property.
            /// </summary>
            [PropertyVisible(576)]
            public bool IsVisibleULBeamCnx_SP_Material { get { return this.mConnection.IsActive(576); } }

            /// <summary>
            /// The bolt is stored as a string; the editor draws its choices from the unfiltered
            /// factory behind code 577.
            /// </summary>
            [Property(577, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
            public string ULBeamCnx_SP_BP_bolts_bolt
            {
                get { return this.mConnection.ULBeamCnx_SP_BP_bolts_bolt; }
                set
                {
                    // Reselecting the same bolt name changes nothing and raises no notification.
                    if (this.mConnection.ULBeamCnx_SP_BP_bolts_bolt == value)
                        return;

                    this.mConnection.ULBeamCnx_SP_BP_bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for code 577 comes from IsActive, like all the other flags.
            /// </summary>
            [PropertyVisible(577)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_bolt { get { return this.mConnection.IsActive(577); } }

            /// <summary>
            /// OrderIndex 5 keeps this field in the second group, which covers indexes 2 to 16.
            /// </summary>
            [Property(578, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBeamCnx_SP_BP_bolts_bolt_HT
            {
                // Convert.ToInt32 gives the HoleTypes underlying value, which must be one of the
                // keys 0 to 3 in the list below.
                get { return Convert.ToInt32(this.mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    // The stored enum is compared as an int, so reselecting the current hole type
                    // writes nothing.
                    if ((int)this.mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT == value)
                        return;

                    // The cast does no range check, so an int that is not a HoleTypes value would
                    // still be stored.
                    this.mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT = (Base.HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This list is tied to field 578 by its PropertyValues code.
            /// </summary>
            [PropertyValues(578)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // Keys 0 to 3 become HoleTypes values in the setter, so reordering or
                    // renumbering these entries changes the stored hole type.
                    return new DisplayedKeyValuePair<int>[] {
new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_0000009C),
new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_0000009D),
new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_0000009E),
new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }
            /// <summary>
            /// Visibility for the hole type uses code 578, like its property and list.
            /// </summary>
            [PropertyVisible(578)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_bolt_HT { get { return this.mConnection.IsActive(578); } }

            [Property(579, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                // The SlotDirection value is exposed as an int, the key form the dropdown uses.
                get { return Convert.ToInt32(this.mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    // Reselecting the current direction ends here without a write.
                    if ((int)this.mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot == value)
                        return;

                    // A cast with no check, so only the keys 0 and 1 offered in the list keep the
                    // stored value a listed SlotDirection.
                    this.mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot = (Base.SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The list is matched to field 579 by its code.
            /// </summary>
            [PropertyValues(579)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Keys 0 and 1 map onto SlotDirection values through the setter's cast.
                    return new DisplayedKeyValuePair<int>[] {
new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000082),
new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_00000083)
                    };
                }
            }
            /// <summary>
            /// Visibility for the slot direction uses code 579.
            /// </summary>
            [PropertyVisible(579)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_bolt_VertSlot { get { return this.mConnection.IsActive(579); } }

            /// <summary>
            /// The row count is passed through unchanged, with no range check in this view model.
            /// </summary>
            [Property(580, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
            public int ULBeamCnx_SP_BP_bolts_nrow
            {
                // A plain int passed through from the connection.
                get { return this.mConnection.ULBeamCnx_SP_BP_bolts_nrow; }
                set
                {
                    // An unchanged count raises no notification.
                    if (this.mConnection.ULBeamCnx_SP_BP_bolts_nrow == value)
                        return;

                    this.mConnection.ULBeamCnx_SP_BP_bolts_nrow = value;
                    // Notification comes after the count is stored, so dependent fields read the
                    // new count.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Code 580 is the last property code in this part of the class; IsAnyDataActive also
            /// checks 581 to 621.
            /// </summary>
            [PropertyVisible(580)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_nrow { get { return this.mConnection.IsActive(580); } }

        }
    }
}
