/*
 * Presents the last inputs of one zone and the first inputs of the next for a gusset-plate
 * connection, as editor properties over the IGPlateCBB held in mConnection. Every value property
 * reads the connection live; its setter returns on an unchanged value, writes through, then calls
 * NotifyPropertiesChanged, so the view model keeps no copy. Attributes tie each property to an
 * integer id: Property carries label, order and help key, PropertyValues supplies dropdown
 * entries, PropertyVisible a flag from mConnection.IsActive with the same id, and
 * PropertyArticleItemsValues catalogue lists. The Zone14 constructor must run first, because it
 * builds the factories those list methods call.
 */
using System;
using ASConnectionDesign.Connections;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Database;
using ASConnectionDesign.LanguageStrings;
using General.DesktopControls.PropertyEditor;
using General.Core;
using SteelFrameConnectionElements;


namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
        {
            /// <summary>
            /// The list is keyed by id 368, the same id its PropertyVisible flag below uses, so
            /// renumbering one means renumbering the other, or the entries and the visibility flag
            /// stop belonging to the same input.
            /// </summary>
            [PropertyValues(368)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Keys 0 and 1 are the stored values, and the strings are only their display
                    // text. A new array is built on every read.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005B),//none
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005C),//normal
                    };
                }
            }

            [PropertyVisible(368)]
            public bool IsVisibleURColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get
                {
                    // Each IsVisible getter asks the connection whether its id is active. The id
                    // must match the one in the Property or PropertyValues attribute it is paired
                    // with.
                    return mConnection.IsActive(368);
                }
            }

            /// <summary>
            /// The row count is passed through as an int with no range check in this view model, so
            /// zero or negative values reach the connection unchanged.
            /// </summary>
            [Property(369, "LABEL_SER_0000014A", typeof(ASStrings), OrderIndex = 41, Html = "BoltsGroupAS", IsLeading = false)]//Number of Bolts Along Depth (Webs)
            public int URColCnx_CA_BP_bolts_nrow
            {
                get
                {
                    // Read from the connection on every call. If the connection changes this count
                    // itself after another input is set, the next read shows it, and there is no
                    // copy here to bring up to date.
                    return mConnection.URColCnx_CA_BP_bolts_nrow;
                }
                set
                {
                    // Every setter returns early when the value is unchanged. This keeps
                    // NotifyPropertiesChanged, which refreshes all properties, from firing on a
                    // no-op edit, and stops a refresh from feeding back into another set.
                    if (value == mConnection.URColCnx_CA_BP_bolts_nrow)
                        return;
                    mConnection.URColCnx_CA_BP_bolts_nrow = value;
                    // The notification follows the write, so visibility getters that are re-read
                    // after a change see the new value through mConnection.IsActive.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(369)]
            public bool IsVisibleURColCnx_CA_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(369);
                }
            }

            /// <summary>
            /// Column count, paired with the row count above. Ids 369 and 370 are consecutive, and
            /// OrderIndex 41 and 42 place the two inputs one after the other.
            /// </summary>
            [Property(370, "LABEL_SER_00000128", typeof(ASStrings), OrderIndex = 42, Html = "BoltsGroupAS", IsLeading = false)]//Number of Bolts Along Width (Flanges)
            public int URColCnx_CA_BP_bolts_ncol
            {
                get
                {
                    return mConnection.URColCnx_CA_BP_bolts_ncol;
                }
                set
                {
                    if (value == mConnection.URColCnx_CA_BP_bolts_ncol)
                        return;
                    mConnection.URColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(370)]
            public bool IsVisibleURColCnx_CA_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(370);
                }
            }

            /// <summary>
            /// Spacing is a Quantity, so the unit travels with the number. The attribute's 70.0 mm
            /// is the same figure given for the vertical spacing below.
            /// </summary>
            [Property(371, "LABEL_SER_00000179", typeof(ASStrings), OrderIndex = 43, Html = "BoltsGroupAS", IsLeading = false)]//Bolts Horizontal Spacing
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity URColCnx_CA_BP_bolts_spaH
            {
                get
                {
                    // Returned as the connection holds it. No unit conversion or rounding happens
                    // in this view model.
                    return mConnection.URColCnx_CA_BP_bolts_spaH;
                }
                set
                {
                    // Comparing with == works on Quantity values only if that type overloads the
                    // operator. Otherwise the early return never happens and every set raises a
                    // notification.
                    if (value == mConnection.URColCnx_CA_BP_bolts_spaH)
                        return;
                    mConnection.URColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(371)]
            public bool IsVisibleURColCnx_CA_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(371);
                }
            }

            /// <summary>
            /// Vertical counterpart of the horizontal spacing, under id 372 with the same 70.0 mm
            /// attribute. The two are written to separate connection fields and can differ.
            /// </summary>
            [Property(372, "LABEL_SER_00000132", typeof(ASStrings), OrderIndex = 44, Html = "BoltsGroupAS", IsLeading = false)]//Bolts Vertical Spacing
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity URColCnx_CA_BP_bolts_spaV
            {
                get
                {
                    return mConnection.URColCnx_CA_BP_bolts_spaV;
                }
                set
                {
                    if (value == mConnection.URColCnx_CA_BP_bolts_spaV)
                        return;
                    mConnection.URColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(372)]
            public bool IsVisibleURColCnx_CA_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(372);
                }
            }

            /// <summary>
            /// Horizontal end distance. Its attribute's 35.0 mm is half the 70.0 mm given for the
            /// spacings, but nothing in this code links the two values.
            /// </summary>
            [Property(373, "LABEL_SER_0000017E", typeof(ASStrings), OrderIndex = 45, Html = "BoltsGroupAS", IsLeading = false)]//End Distance (Horizontal)
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity URColCnx_CA_BP_Leh
            {
                get
                {
                    return mConnection.URColCnx_CA_BP_Leh;
                }
                set
                {
                    if (value == mConnection.URColCnx_CA_BP_Leh)
                        return;
                    mConnection.URColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(373)]
            public bool IsVisibleURColCnx_CA_BP_Leh
            {
                get
                {
                    return mConnection.IsActive(373);
                }
            }

            /// <summary>
            /// Vertical end distance, id 374, with the same 35.0 mm attribute and the same
            /// write-through setter as the horizontal one.
            /// </summary>
            [Property(374, "LABEL_SER_0000017B", typeof(ASStrings), OrderIndex = 46, Html = "BoltsGroupAS", IsLeading = false)]//End Distance (Vertical)
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity URColCnx_CA_BP_Lev
            {
                get
                {
                    return mConnection.URColCnx_CA_BP_Lev;
                }
                set
                {
                    if (value == mConnection.URColCnx_CA_BP_Lev)
                        return;
                    mConnection.URColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(374)]
            public bool IsVisibleURColCnx_CA_BP_Lev
            {
                get
                {
                    return mConnection.IsActive(374);
                }
            }

            /// <summary>
            /// The weld type is a free string rather than an int key, so whatever text the editor
            /// hands over is written to the connection unchanged.
            /// </summary>
            [Property(375, "LABEL_SER_00000138", typeof(ASStrings), OrderIndex = 47, Html = "FilletWeldsAS", IsLeading = false)]//Weld Type
            public string URColCnx_CA_BP_welds_Weld
            {
                get
                {
                    return mConnection.URColCnx_CA_BP_welds_Weld;
                }
                set
                {
                    // For strings, == compares contents, so a different string instance with the
                    // same text still returns early. Null and an empty string count as different,
                    // so moving between them writes and notifies.
                    if (value == mConnection.URColCnx_CA_BP_welds_Weld)
                        return;
                    mConnection.URColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(375)]
            public bool IsVisibleURColCnx_CA_BP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(375);
                }
            }

            /// <summary>
            /// Weld size as a Quantity. The 3.0 mm in its attribute is the smallest figure among
            /// this zone's inputs.
            /// </summary>
            [Property(376, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 48, Html = "FilletWeldsAS", IsLeading = false)]//Weld Thickness
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity URColCnx_CA_BP_welds_Weld_Size
            {
                get
                {
                    return mConnection.URColCnx_CA_BP_welds_Weld_Size;
                }
                set
                {
                    if (value == mConnection.URColCnx_CA_BP_welds_Weld_Size)
                        return;
                    mConnection.URColCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(376)]
            public bool IsVisibleURColCnx_CA_BP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive(376);
                }
            }

            /// <summary>
            /// Clip length uses the LengthCnx help key rather than the bolt or weld keys, and its
            /// OrderIndex 49 is the highest among these inputs.
            /// </summary>
            [Property(377, "LABEL_SER_00000180", typeof(ASStrings), OrderIndex = 49, Html = "LengthCnx", IsLeading = false)]//Clip Length
            [QuantitySpecifications("200.0 mm")]
            public Bentley.Structural.Units.Quantity URColCnx_CA_SP_L
            {
                get
                {
                    return mConnection.URColCnx_CA_SP_L;
                }
                set
                {
                    if (value == mConnection.URColCnx_CA_SP_L)
                        return;
                    mConnection.URColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(377)]
            public bool IsVisibleURColCnx_CA_SP_L
            {
                get
                {
                    return mConnection.IsActive(377);
                }
            }
        }

        [PropertyGroup("LABEL_SER_00000050", typeof(ASStrings), 0, 1)]//General
        [PropertyGroup("LABEL_SER_00000206", typeof(ASStrings), 2, 16)]//Beam Chord
        [PropertyGroup("LABEL_SER_000001A5", typeof(ASStrings), 17, 18)]//Direction
        [PropertyGroup("LABEL_SER_000001A6", typeof(ASStrings), 19, 22)]//Specifications
        [PropertyGroup("LABEL_SER_00000055", typeof(ASStrings), 23, 35)]//Fasteners
        [PropertyGroup("LABEL_SER_000001A7", typeof(ASStrings), 36, 48)]//Dimensions
        private partial class GPlateCBB_VM_Zone14 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection that every property reads and writes. Its IsActive decides each
            /// visibility flag and the result of IsAnyDataActive.
            /// </summary>
            IGPlateCBB mConnection;
            /// <summary>
            /// Kept as a field so that the filter lambdas built in the constructor can look items
            /// up each time a list is built.
            /// </summary>
            IConnectionDatabase mDatabase;
            /// <summary>
            /// Ten factories, each paired with the ...ArticleContent method that shares its name
            /// stem.
            /// </summary>
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBeamCnx_SP_Material;
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBeamCnx_SP_BP_bolts_bolt;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_SP_SP_welds_Weld;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_DW_BP_welds_Weld;
            /// <summary>
            /// The angle factory is the one that draws on the sections catalogue. Its filter admits
            /// only L and T2L shapes.
            /// </summary>
            ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBeamCnx_CA_Angle;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBeamCnx_CA_Material;
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBeamCnx_CA_SP_bolts_bolt;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_CA_SP_welds_Weld;
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBeamCnx_CA_BP_bolts_bolt;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_CA_BP_welds_Weld;

            /// <summary>
            /// Each catalogue property gets its own factory, even where two share the same source
            /// and filter, so every list can be changed on its own. The lambdas read mDatabase on
            /// each call, so they see the database as it is when a list is built, not as it was
            /// here.
            /// </summary>
            public GPlateCBB_VM_Zone14(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                // Both fields are set before the factories because each factory call below reads
                // mDatabase.Materials, .Bolts, .Welds or .Sections at once. A null Database throws
                // NullReferenceException at the first of these reads.
                mDatabase = Database;

                // The predicate looks each catalogue key Item up in mDatabase.Materials and
                // returns true only when its MaterialType is Steel. A key whose material has any
                // other type returns false.
                mArticleFactoryURBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, 
                    (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // The bolt and weld factories get no predicate, so they list every catalogue
                // entry, subject only to the criteria passed at call time.
                mArticleFactoryURBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts);
                mArticleFactoryURBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds);
                mArticleFactoryURBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds);
                // The predicate looks the section up by key and returns true when its Shape is L
                // or T2L. Because || stops early, an L section is settled after one lookup, while
                // any other shape takes a second lookup of the same key.
                mArticleFactoryURBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(
                    mDatabase.Sections, 
                    (string Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.T2L; });
                // Same steel test as the first material factory, built as its own instance for the
                // clip angle material list.
                mArticleFactoryURBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, 
                    (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryURBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts);
                mArticleFactoryURBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds);
                mArticleFactoryURBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts);
                mArticleFactoryURBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds);
            }

            /// <summary>
            /// With the 49 ids from 378 to 426, a zone with none active costs 49 IsActive calls,
            /// while a zone whose id 378 is active costs one.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These IDs, 378 through 426, must cover every property id this zone shows. The
                // zone counts as active as soon as any one of them is active. An id added to the
                // zone but not to this list would leave that input hidden whenever it is the only
                // active one.
                foreach (int data in new int[] { 
                    378,
                    379,
                    380,
                    381,
                    382,
                    383,
                    384,
                    385,
                    386,
                    387,
                    388,
                    389,
                    390,
                    391,
                    392,
                    393,
                    394,
                    395,
                    396,
                    397,
                    398,
                    399,
                    400,
                    401,
                    402,
                    403,
                    404,
                    405,
                    406,
                    407,
                    408,
                    409,
                    410,
                    411,
                    412,
                    413,
                    414,
                    415,
                    416,
                    417,
                    418,
                    419,
                    420,
                    421,
                    422,
                    423,
                    424,
                    425,
                    426,
                })
                {
                    // Returns at the first active id, so the order of the list only affects how
                    // many IsActive calls are made, not the result.
                    if (mConnection.IsActive(data))
                        return true;
                }
                // An empty zone, or one whose IDs are all inactive, reports false.
                return false;
            }

            /// <summary>
            /// Id 381 links this list to the material input it fills. The same steps repeat in each
            /// ...ArticleContent method below, and only the factory and the id change.
            /// </summary>
            [PropertyArticleItemsValues(381, "LABEL_SER_00000053", typeof(ASStrings))]//Material
            public NameImagePair[] URBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // A null criteria array asks for the full list, filtered only by the predicate
                // given to this factory in the constructor.
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_SP_Material.CreateCollection();
                // A single-element array is passed as one criterion and a longer array as two;
                // entries past the second are ignored. An empty array reaches Criteria[0] and
                // throws IndexOutOfRangeException, so callers must pass null rather than an empty
                // array to ask for the whole catalogue.
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_SP_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The bolt choices for id 382 come from a factory with no predicate, so the list is
            /// narrowed by nothing except the criteria passed in.
            /// </summary>
            [PropertyArticleItemsValues(382, "LABEL_SER_0000003A", typeof(ASStrings))]//Bolt
            public NameImagePair[] URBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Ids 392 and 395 share the weld label and the mDatabase.Welds source, but each has
            /// its own factory and id, so the two weld inputs are filled separately.
            /// </summary>
            [PropertyArticleItemsValues(392, "LABEL_SER_00000057", typeof(ASStrings))]//Weld
            public NameImagePair[] URBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(395, "LABEL_SER_00000057", typeof(ASStrings))]//Weld
            public NameImagePair[] URBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// For id 397, the section list is subject both to the L-or-T2L predicate given in the
            /// constructor and to the criteria passed here.
            /// </summary>
            [PropertyArticleItemsValues(397, "LABEL_SER_00000052", typeof(ASStrings))]//Angle
            public NameImagePair[] URBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 398 draws on the second steel-filtered material factory, not the one used for id
            /// 381.
            /// </summary>
            [PropertyArticleItemsValues(398, "LABEL_SER_00000053", typeof(ASStrings))]//Material
            public NameImagePair[] URBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_CA_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolt list for id 403. Criteria are handled as in the material list: null asks for
            /// the full list, one entry gives one criterion, and two or more give the first two.
            /// </summary>
            [PropertyArticleItemsValues(403, "LABEL_SER_0000003A", typeof(ASStrings))]//Bolt
            public NameImagePair[] URBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(412, "LABEL_SER_00000057", typeof(ASStrings))]//Weld
            public NameImagePair[] URBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 415 is a second clip angle bolt list. It and id 403 call separate factories over
            /// the same mDatabase.Bolts.
            /// </summary>
            [PropertyArticleItemsValues(415, "LABEL_SER_0000003A", typeof(ASStrings))]//Bolt
            public NameImagePair[] URBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 424 is the highest article id here, and it still falls inside the 378 to 426
            /// range that IsAnyDataActive checks.
            /// </summary>
            [PropertyArticleItemsValues(424, "LABEL_SER_00000057", typeof(ASStrings))]//Weld
            public NameImagePair[] URBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// OrderIndex 0 places the clip type ahead of every other input in this zone. For
            /// example, picking the second dropdown entry sends key 3, which the setter casts to
            /// the GussetConnectorType member with value 3.
            /// </summary>
            [Property(378, "LABEL_SER_0000019C", typeof(ASStrings), OrderIndex = 0, Html = "GussetCnxTypeAS-NZS", IsLeading = false)]//Clip Type
            public int URBeamCnx_ClipType
            {
                get
                {
                    // The getter and setter convert between the int keys of the dropdown and
                    // GussetConnectorType. The keys 2, 3 and 1 in the list below must match the
                    // enum's numeric values.
                    return Convert.ToInt32(mConnection.URBeamCnx_ClipType);
                }
                set
                {
                    // Cast and compare before writing, so that choosing the item already selected
                    // raises no change notification.
                    if ((int)mConnection.URBeamCnx_ClipType == value)
                        return;
                    // A value outside the enum is still stored, because the cast does not check
                    // it. The dropdown only ever offers 1, 2 and 3.
                    mConnection.URBeamCnx_ClipType = (GussetConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(378)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_ClipTypeList
            {
                get
                {
                    // The order here is the order shown in the dropdown, not the key order, so
                    // None (key 1) is listed last. A new array is built on every read.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_00000068),//Web
                        new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000069),//Web and Flange
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_MAD_00000008),//None
                    };
                }
            }

            /// <summary>
            /// Id 378 is also the first id that IsAnyDataActive checks, so when this input is
            /// active the zone reports active after a single call.
            /// </summary>
            [PropertyVisible(378)]
            public bool IsVisibleURBeamCnx_ClipType
            {
                get
                {
                    return mConnection.IsActive(378);
                }
            }
        }
    }


}
