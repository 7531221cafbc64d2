/*
 * Connects gusset plate connection settings to a property editor by wrapping values held on
 * mConnection in attributed properties. Each Zone13 property carries a numeric Property id, and a
 * matching PropertyVisible property passes that same id to mConnection.IsActive to decide whether
 * the field is shown. Setters compare first, write to mConnection only on a change, and then call
 * NotifyPropertiesChanged, so setting an unchanged value raises nothing. Enum-backed fields are
 * exposed as ints, paired with a PropertyValues list of keyed dropdown entries. Zone14's
 * constructor stores the connection and catalog database, then builds one article collection
 * factory per catalog-backed field, each with an optional filter.
 */
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using AISCConnectionDesign.Connections;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel
        {
            /// <summary>
            /// Id 299 links this property to PropertyVisible(299) below and to IsActive(299);
            /// OrderIndex 56 places it in the editor, and the later fields continue the sequence
            /// 57, 58 and so on.
            /// </summary>
            [Property(299, "LABEL_SER_00000077", typeof(AISCStrings), OrderIndex = 56, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBranch_Claw_Leh { get { return mConnection.ULBranch_Claw_Leh; } set { if (mConnection.ULBranch_Claw_Leh == value) return; mConnection.ULBranch_Claw_Leh = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Visibility comes from the connection, not from this class, so a field hides or shows
            /// whenever IsActive's answer for id 299 changes; the id here must match the Property
            /// id above.
            /// </summary>
            [PropertyVisible(299)]
            public bool IsVisibleULBranch_Claw_Leh { get { return mConnection.IsActive(299); } }
            /// <summary>
            /// Same pattern as id 299, but the value goes to the vertical counterpart field on the
            /// connection.
            /// </summary>
            [Property(300, "LABEL_CAR_00000020", typeof(AISCStrings), OrderIndex = 57, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBranch_Claw_Lev { get { return mConnection.ULBranch_Claw_Lev; } set { if (mConnection.ULBranch_Claw_Lev == value) return; mConnection.ULBranch_Claw_Lev = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(300)]
            public bool IsVisibleULBranch_Claw_Lev { get { return mConnection.IsActive(300); } }
            /// <summary>
            /// This label key is also used by id 314, so both eccentricity fields show the same
            /// caption and differ only by position and id.
            /// </summary>
            [Property(301, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 58, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity ULBranch_Claw_Ecc { get { return mConnection.ULBranch_Claw_Ecc; } set { if (mConnection.ULBranch_Claw_Ecc == value) return; mConnection.ULBranch_Claw_Ecc = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(301)]
            public bool IsVisibleULBranch_Claw_Ecc { get { return mConnection.IsActive(301); } }
            /// <summary>
            /// A plain string with no QuantitySpecifications; the string == comparison is by value,
            /// so re-entering the same material name is a no-op.
            /// </summary>
            [Property(302, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 59, Html = "MaterialAS-NZS", IsLeading = false)]
            public string ULBranch_Splice_Material { get { return mConnection.ULBranch_Splice_Material; } set { if (mConnection.ULBranch_Splice_Material == value) return; mConnection.ULBranch_Splice_Material = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(302)]
            public bool IsVisibleULBranch_Splice_Material { get { return mConnection.IsActive(302); } }
            /// <summary>
            /// The bolt is held as a string; no check against the bolt catalog happens here, so any
            /// string reaches mConnection.
            /// </summary>
            [Property(303, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 60, Html = "BoltsAS", IsLeading = false)]
            public string ULBranch_Splice_Bolts_bolt { get { return mConnection.ULBranch_Splice_Bolts_bolt; } set { if (mConnection.ULBranch_Splice_Bolts_bolt == value) return; mConnection.ULBranch_Splice_Bolts_bolt = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(303)]
            public bool IsVisibleULBranch_Splice_Bolts_bolt { get { return mConnection.IsActive(303); } }
            /// <summary>
            /// Column count is passed straight through with no range check, so zero or negative
            /// values reach mConnection unchanged.
            /// </summary>
            [Property(304, "LABEL_SER_00000073", typeof(AISCStrings), OrderIndex = 61, Html = "BoltsGroupAS", IsLeading = false)]
            public int ULBranch_Splice_Bolts_ncol { get { return mConnection.ULBranch_Splice_Bolts_ncol; } set { if (mConnection.ULBranch_Splice_Bolts_ncol == value) return; mConnection.ULBranch_Splice_Bolts_ncol = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(304)]
            public bool IsVisibleULBranch_Splice_Bolts_ncol { get { return mConnection.IsActive(304); } }
            /// <summary>
            /// Row count follows the same unchecked pass-through as the column count above.
            /// </summary>
            [Property(305, "LABEL_SER_00000074", typeof(AISCStrings), OrderIndex = 62, Html = "BoltsGroupAS", IsLeading = false)]
            public int ULBranch_Splice_Bolts_nrow { get { return mConnection.ULBranch_Splice_Bolts_nrow; } set { if (mConnection.ULBranch_Splice_Bolts_nrow == value) return; mConnection.ULBranch_Splice_Bolts_nrow = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(305)]
            public bool IsVisibleULBranch_Splice_Bolts_nrow { get { return mConnection.IsActive(305); } }
            /// <summary>
            /// Horizontal bolt spacing; the setter's equality test compares Quantity values, so
            /// only a real change triggers a write and a notification.
            /// </summary>
            [Property(306, "LABEL_SER_00000075", typeof(AISCStrings), OrderIndex = 63, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity ULBranch_Splice_Bolts_spaH { get { return mConnection.ULBranch_Splice_Bolts_spaH; } set { if (mConnection.ULBranch_Splice_Bolts_spaH == value) return; mConnection.ULBranch_Splice_Bolts_spaH = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(306)]
            public bool IsVisibleULBranch_Splice_Bolts_spaH { get { return mConnection.IsActive(306); } }
            [Property(307, "LABEL_SER_00000076", typeof(AISCStrings), OrderIndex = 64, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity ULBranch_Splice_Bolts_spaV { get { return mConnection.ULBranch_Splice_Bolts_spaV; } set { if (mConnection.ULBranch_Splice_Bolts_spaV == value) return; mConnection.ULBranch_Splice_Bolts_spaV = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(307)]
            public bool IsVisibleULBranch_Splice_Bolts_spaV { get { return mConnection.IsActive(307); } }
            /// <summary>
            /// This reuses the label key of id 299, so the claw and splice edge-distance fields
            /// share a caption and are told apart by their position in the order.
            /// </summary>
            [Property(308, "LABEL_SER_00000077", typeof(AISCStrings), OrderIndex = 65, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBranch_Splice_Leh { get { return mConnection.ULBranch_Splice_Leh; } set { if (mConnection.ULBranch_Splice_Leh == value) return; mConnection.ULBranch_Splice_Leh = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(308)]
            public bool IsVisibleULBranch_Splice_Leh { get { return mConnection.IsActive(308); } }
            [Property(309, "LABEL_SER_00000078", typeof(AISCStrings), OrderIndex = 66, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBranch_Splice_Lev { get { return mConnection.ULBranch_Splice_Lev; } set { if (mConnection.ULBranch_Splice_Lev == value) return; mConnection.ULBranch_Splice_Lev = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(309)]
            public bool IsVisibleULBranch_Splice_Lev { get { return mConnection.IsActive(309); } }
            /// <summary>
            /// Splice plate thickness sits in the GussetSplices help group, unlike the bolt group
            /// fields around it.
            /// </summary>
            [Property(310, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 67, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity ULBranch_Splice_t { get { return mConnection.ULBranch_Splice_t; } set { if (mConnection.ULBranch_Splice_t == value) return; mConnection.ULBranch_Splice_t = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(310)]
            public bool IsVisibleULBranch_Splice_t { get { return mConnection.IsActive(310); } }
            /// <summary>
            /// The editor sees an int while the connection stores HoleTypes. The getter converts
            /// with Convert.ToInt32, and the setter casts the int back without validation, so an
            /// int outside the enum's defined values is still stored. For example, picking the
            /// entry keyed 2 stores (HoleTypes)2.
            /// </summary>
            [Property(311, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 68, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBranch_Splice_Bolts_bolt_HT { get { return System.Convert.ToInt32(mConnection.ULBranch_Splice_Bolts_bolt_HT); } set { if ((int)mConnection.ULBranch_Splice_Bolts_bolt_HT == value) return; mConnection.ULBranch_Splice_Bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// A new four-entry array is built on every read. Keys 0 to 3 must match HoleTypes'
            /// underlying values, because the setter casts the chosen key directly to the enum.
            /// </summary>
            [PropertyValues(311)]
            public DisplayedKeyValuePair<int>[] ULBranch_Splice_Bolts_bolt_HTList { get { return new DisplayedKeyValuePair<int>[4] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F) }; } }
            [PropertyVisible(311)]
            public bool IsVisibleULBranch_Splice_Bolts_bolt_HT { get { return mConnection.IsActive(311); } }
            /// <summary>
            /// Same int-to-enum bridge as the hole type, here for SlotDirection; the cast in the
            /// setter does no range check.
            /// </summary>
            [Property(312, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 69, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBranch_Splice_Bolts_bolt_VertSlot { get { return System.Convert.ToInt32(mConnection.ULBranch_Splice_Bolts_bolt_VertSlot); } set { if ((int)mConnection.ULBranch_Splice_Bolts_bolt_VertSlot == value) return; mConnection.ULBranch_Splice_Bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// There are only two entries, keyed 0 and 1, and each key is cast straight to
            /// SlotDirection, so the order of the keys decides which direction each caption
            /// selects.
            /// </summary>
            [PropertyValues(312)]
            public DisplayedKeyValuePair<int>[] ULBranch_Splice_Bolts_bolt_VertSlotList { get { return new DisplayedKeyValuePair<int>[2] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082) }; } }
            [PropertyVisible(312)]
            public bool IsVisibleULBranch_Splice_Bolts_bolt_VertSlot { get { return mConnection.IsActive(312); } }
            /// <summary>
            /// When this bool is set, the write happens before the notification, so anything
            /// refreshing on NotifyPropertiesChanged reads the new value, including IsActive
            /// results that may depend on it.
            /// </summary>
            [Property(313, "LABEL_SCR_000000CF", typeof(AISCStrings), OrderIndex = 70, Html = "GussetSplices", IsLeading = false)]
            public bool ULBranch_Splice_Double { get { return mConnection.ULBranch_Splice_Double; } set { if (mConnection.ULBranch_Splice_Double == value) return; mConnection.ULBranch_Splice_Double = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(313)]
            public bool IsVisibleULBranch_Splice_Double { get { return mConnection.IsActive(313); } }
            /// <summary>
            /// This eccentricity field shares its label and its "0.0 mm" spec with id 301 and
            /// differs only by its id and OrderIndex 71.
            /// </summary>
            [Property(314, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 71, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity ULBranch_Splice_Ecc { get { return mConnection.ULBranch_Splice_Ecc; } set { if (mConnection.ULBranch_Splice_Ecc == value) return; mConnection.ULBranch_Splice_Ecc = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(314)]
            public bool IsVisibleULBranch_Splice_Ecc { get { return mConnection.IsActive(314); } }
        }

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 46)]
        [PropertyGroup("LABEL_SCR_0000018D", typeof(AISCStrings), 47, 58)]
        [PropertyGroup("LABEL_CAR_00000021", typeof(AISCStrings), 59, 71)]
        private partial class GussetPlateTGB_VM_Zone14 : RegionZoneViewModel
        {
            /// <summary>
            /// Both references are fixed by the constructor and are readonly; each factory below
            /// reads its catalog through mDatabase.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// One factory per catalog-backed field. Material fields use the Materials catalog,
            /// section fields use Sections, and weld and bolt fields use Welds and Bolts. The
            /// second argument is a predicate on the item key, or null.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBranch_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBranch_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBranch_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBranch_DC_EndWeld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBranch_DC_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBranch_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBranch_DC_TieRod_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBranch_DC_Weld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBranch_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBranch_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBranch_Claw_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBranch_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBranch_Splice_Bolts_bolt;
            /// <summary>
            /// mDatabase must be assigned before any factory is built, because each constructor
            /// call reads mDatabase.Materials, Sections, Welds or Bolts immediately.
            /// </summary>
            public GussetPlateTGB_VM_Zone14(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection; mDatabase = Database;
                // The filter receives an item key, looks that item up again in
                // mDatabase.Materials, and accepts it only when its MaterialType is Steel. The
                // lookup runs each time the filter is invoked, not once here.
                mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // End tees are offered only from tee sections.
                mArticleFactoryLLBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.T; });
                // The end plate material uses the same steel-only predicate as the end tee
                // material, as an independent factory instance.
                mArticleFactoryLLBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // The cover plate material gets its own steel-filtered factory, so each field
                // keeps a separate factory.
                mArticleFactoryLLBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // The end weld factory is given a null filter; unlike the material and section
                // factories, no predicate is supplied.
                mArticleFactoryLLBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // The bolt factory is also built with a null filter, matching the other bolt and
                // weld factories in this constructor.
                mArticleFactoryLLBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                // The tie rod plate material is steel-filtered, like the other plate materials.
                mArticleFactoryLLBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryLLBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLLBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // Claw angles are drawn from Sections and filtered to the L shape, in the same way
                // the end tees are filtered to T.
                mArticleFactoryLLBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.L; });
                mArticleFactoryLLBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // The claw bolts use an unfiltered Bolts factory, like the splice bolts below.
                mArticleFactoryLLBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                // The splice plate material gets the same steel-only predicate, evaluated against
                // mDatabase.Materials on each call.
                mArticleFactoryLLBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Splice bolts use the last factory built here, again with a null filter over
                // mDatabase.Bolts.
                mArticleFactoryLLBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }
        }
    }
}
