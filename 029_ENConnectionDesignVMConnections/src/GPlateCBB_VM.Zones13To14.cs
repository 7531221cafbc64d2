/*
 * Presents part of a connection's parameters to a property editor through two zone view models
 * nested in GPlateCBB_VM, both deriving from RegionZoneViewModel. Each editable property carries a
 * numeric handle in its attributes. Its getter reads the matching member of mConnection, and its
 * setter writes that member only when the value differs, then calls NotifyPropertiesChanged. A
 * paired IsVisible property asks mConnection.IsActive with the same handle. Enum-backed settings
 * appear as integers with a companion list of key and localized-text pairs, and Zone14 also draws
 * material and weld article lists from the connection database, while every value itself stays in
 * the connection object.
 */
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesignVM.Connections;

namespace ENConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
        {
            /// <summary>
            /// Choices for the dropdown bearing handle 233. Keys 0 to 3 are the integers the editor
            /// works with for that row, and a new array is built on every read of this property.
            /// </summary>
            [PropertyValues(233)]
            public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000040),
                        new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000041),
                        new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000042),
                        new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000043),
                    };
                }
            }

            /// <summary>
            /// Visibility is not cached. Every read asks the connection whether handle 233 is
            /// active, so the row always follows the connection's current state.
            /// </summary>
            [PropertyVisible(233)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(233); }
            }
            /// <summary>
            /// Slot direction is exposed as an integer. The getter converts the SlotDirection value
            /// with Convert.ToInt32, and the setter casts the integer straight back to
            /// SlotDirection. A C# enum cast performs no range check, so the key list under handle
            /// 234 is what bounds the choices. Comparing as int first means choosing the current
            /// entry again writes nothing and raises no notification.
            /// </summary>
            [Property(234, "LABEL_SCR_0000012B", typeof(ENStrings), OrderIndex = 52, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return System.Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URBrace_Claw_Bolts_bolt_VertSlot == value) { return; }
                    mConnection.URBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two choices for handle 234. Through the setter's cast, key 0 becomes SlotDirection
            /// value 0 and key 1 becomes value 1.
            /// </summary>
            [PropertyValues(234)]
            public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000068),
                        new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000067),
                    };
                }
            }

            [PropertyVisible(234)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(234); }
            }
            /// <summary>
            /// Quantity pass-through for handle 235. QuantitySpecifications carries "40 mm" as
            /// attribute data, but neither accessor applies it, so any Quantity given to the setter
            /// is stored as is. The early return on equality keeps re-entering the same value from
            /// raising a change notification.
            /// </summary>
            [Property(235, "LABEL_SCR_000001B9", typeof(ENStrings), OrderIndex = 53, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBrace_Claw_Leh
            {
                get { return mConnection.URBrace_Claw_Leh; }
                set
                {
                    if (mConnection.URBrace_Claw_Leh == value) { return; }
                    mConnection.URBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(235)]
            public bool IsVisibleURBrace_Claw_Leh
            {
                get { return mConnection.IsActive(235); }
            }
            /// <summary>
            /// Follows the same pattern as handle 235, with its own label key. OrderIndex values in
            /// this zone run consecutively from 52 to 68 across handles 233 to 250.
            /// </summary>
            [Property(236, "LABEL_SER_0000001F", typeof(ENStrings), OrderIndex = 54, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBrace_Claw_Lev
            {
                get { return mConnection.URBrace_Claw_Lev; }
                set
                {
                    if (mConnection.URBrace_Claw_Lev == value) { return; }
                    mConnection.URBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(236)]
            public bool IsVisibleURBrace_Claw_Lev
            {
                get { return mConnection.IsActive(236); }
            }
            /// <summary>
            /// Handle 237 uses label key LABEL_GON_0000001D, which handle 250 also uses, so the two
            /// rows share one caption text. Only their handle, OrderIndex and backing member tell
            /// them apart.
            /// </summary>
            [Property(237, "LABEL_GON_0000001D", typeof(ENStrings), OrderIndex = 55, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity URBrace_Claw_Ecc
            {
                get { return mConnection.URBrace_Claw_Ecc; }
                set
                {
                    if (mConnection.URBrace_Claw_Ecc == value) { return; }
                    mConnection.URBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for handle 237 is queried live, like every other IsVisible property here.
            /// </summary>
            [PropertyVisible(237)]
            public bool IsVisibleURBrace_Claw_Ecc
            {
                get { return mConnection.IsActive(237); }
            }
            /// <summary>
            /// The material is kept as a plain name string. String == in C# is ordinal and
            /// case-sensitive, so a name that differs only in letter case counts as a change and is
            /// written, then notified.
            /// </summary>
            [Property(238, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 56, Html = "MaterialEN", IsLeading = false)]
            public string URBrace_Splice_Material
            {
                get { return mConnection.URBrace_Splice_Material; }
                set
                {
                    if (mConnection.URBrace_Splice_Material == value) { return; }
                    mConnection.URBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(238)]
            public bool IsVisibleURBrace_Splice_Material
            {
                get { return mConnection.IsActive(238); }
            }
            /// <summary>
            /// The bolt selection is stored by name for handle 239. A null value compares equal to
            /// a stored null, so setting null twice notifies only once.
            /// </summary>
            [Property(239, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 57, Html = "BoltsEN", IsLeading = false)]
            public string URBrace_Splice_Bolts_bolt
            {
                get { return mConnection.URBrace_Splice_Bolts_bolt; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_bolt == value) { return; }
                    mConnection.URBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(239)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt
            {
                get { return mConnection.IsActive(239); }
            }
            /// <summary>
            /// Integer count for handle 240. No bounds are applied here, so zero or negative values
            /// are stored as given.
            /// </summary>
            [Property(240, "LABEL_SER_0000001C", typeof(ENStrings), OrderIndex = 58, Html = "BoltGroupEN", IsLeading = false)]
            public int URBrace_Splice_Bolts_ncol
            {
                get { return mConnection.URBrace_Splice_Bolts_ncol; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_ncol == value) { return; }
                    mConnection.URBrace_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(240)]
            public bool IsVisibleURBrace_Splice_Bolts_ncol
            {
                get { return mConnection.IsActive(240); }
            }
            /// <summary>
            /// Like handle 240, handle 241 writes its integer unchanged. The two counts have
            /// independent setters, so changing both raises two separate notifications.
            /// </summary>
            [Property(241, "LABEL_SER_0000001D", typeof(ENStrings), OrderIndex = 59, Html = "BoltGroupEN", IsLeading = false)]
            public int URBrace_Splice_Bolts_nrow
            {
                get { return mConnection.URBrace_Splice_Bolts_nrow; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_nrow == value) { return; }
                    mConnection.URBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(241)]
            public bool IsVisibleURBrace_Splice_Bolts_nrow
            {
                get { return mConnection.IsActive(241); }
            }
            /// <summary>
            /// Handles 242 and 243 form a pair with the same "70 mm" specification. Each setter
            /// touches only its own member, so changing one leaves the other as it was.
            /// </summary>
            [Property(242, "LABEL_SCR_00000116", typeof(ENStrings), OrderIndex = 60, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity URBrace_Splice_Bolts_spaH
            {
                get { return mConnection.URBrace_Splice_Bolts_spaH; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_spaH == value) { return; }
                    mConnection.URBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(242)]
            public bool IsVisibleURBrace_Splice_Bolts_spaH
            {
                get { return mConnection.IsActive(242); }
            }
            [Property(243, "LABEL_SCR_000001B8", typeof(ENStrings), OrderIndex = 61, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity URBrace_Splice_Bolts_spaV
            {
                get { return mConnection.URBrace_Splice_Bolts_spaV; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_spaV == value) { return; }
                    mConnection.URBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(243)]
            public bool IsVisibleURBrace_Splice_Bolts_spaV
            {
                get { return mConnection.IsActive(243); }
            }
            /// <summary>
            /// Handle 244 reuses label key LABEL_SCR_000001B9 from handle 235. The connection keeps
            /// separate members, URBrace_Claw_Leh and URBrace_Splice_Leh, so editing one row leaves
            /// the other untouched.
            /// </summary>
            [Property(244, "LABEL_SCR_000001B9", typeof(ENStrings), OrderIndex = 62, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBrace_Splice_Leh
            {
                get { return mConnection.URBrace_Splice_Leh; }
                set
                {
                    if (mConnection.URBrace_Splice_Leh == value) { return; }
                    mConnection.URBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(244)]
            public bool IsVisibleURBrace_Splice_Leh
            {
                get { return mConnection.IsActive(244); }
            }
            /// <summary>
            /// Pairs with handle 244 under the same "40 mm" specification and the BoltGroupEN Html
            /// value, but with its own label key.
            /// </summary>
            [Property(245, "LABEL_SCR_000001BA", typeof(ENStrings), OrderIndex = 63, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBrace_Splice_Lev
            {
                get { return mConnection.URBrace_Splice_Lev; }
                set
                {
                    if (mConnection.URBrace_Splice_Lev == value) { return; }
                    mConnection.URBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(245)]
            public bool IsVisibleURBrace_Splice_Lev
            {
                get { return mConnection.IsActive(245); }
            }
            /// <summary>
            /// Handle 246 carries the Html value GussetSplices, as handle 249 does, while the
            /// neighbouring bolt rows use BoltGroupEN.
            /// </summary>
            [Property(246, "LABEL_SCR_000000AA", typeof(ENStrings), OrderIndex = 64, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity URBrace_Splice_t
            {
                get { return mConnection.URBrace_Splice_t; }
                set
                {
                    if (mConnection.URBrace_Splice_t == value) { return; }
                    mConnection.URBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(246)]
            public bool IsVisibleURBrace_Splice_t
            {
                get { return mConnection.IsActive(246); }
            }
            /// <summary>
            /// Mirrors the hole type of handle 233 for the splice bolts. The getter converts the
            /// enum with Convert.ToInt32, and the setter casts to
            /// SteelFrameConnectionElements.HoleTypes. For example, picking the third dropdown
            /// entry sends 2, which is cast to the HoleTypes value 2 and stored. Picking the
            /// current entry again returns early.
            /// </summary>
            [Property(247, "LABEL_SCR_0000012A", typeof(ENStrings), OrderIndex = 65, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Splice_Bolts_bolt_HT
            {
                get { return System.Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.URBrace_Splice_Bolts_bolt_HT == value) { return; }
                    mConnection.URBrace_Splice_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Same four keys and DROPDOWN_SCR_00000040 to 00000043 texts as the list for handle
            /// 233, built as a separate array on every read.
            /// </summary>
            [PropertyValues(247)]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000040),
                        new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000041),
                        new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000042),
                        new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000043),
                    };
                }
            }

            [PropertyVisible(247)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(247); }
            }
            /// <summary>
            /// Slot direction for the splice bolts, converted exactly as for handle 234:
            /// Convert.ToInt32 out, and an unchecked cast to SlotDirection in.
            /// </summary>
            [Property(248, "LABEL_SCR_0000012B", typeof(ENStrings), OrderIndex = 66, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Splice_Bolts_bolt_VertSlot
            {
                get { return System.Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URBrace_Splice_Bolts_bolt_VertSlot == value) { return; }
                    mConnection.URBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(248)]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000068),
                        new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000067),
                    };
                }
            }

            [PropertyVisible(248)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(248); }
            }
            /// <summary>
            /// Boolean switch for handle 249. Because == compares the bools directly, only a real
            /// toggle reaches the connection and raises a notification.
            /// </summary>
            [Property(249, "LABEL_JOA_00000035", typeof(ENStrings), OrderIndex = 67, Html = "GussetSplices", IsLeading = false)]
            public bool URBrace_Splice_Double
            {
                get { return mConnection.URBrace_Splice_Double; }
                set
                {
                    if (mConnection.URBrace_Splice_Double == value) { return; }
                    mConnection.URBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(249)]
            public bool IsVisibleURBrace_Splice_Double
            {
                get { return mConnection.IsActive(249); }
            }
            /// <summary>
            /// Quantity for handle 250 with the "0.0 mm" specification. It shares its caption key
            /// with handle 237 but writes URBrace_Splice_Ecc, not the claw member.
            /// </summary>
            [Property(250, "LABEL_GON_0000001D", typeof(ENStrings), OrderIndex = 68, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity URBrace_Splice_Ecc
            {
                get { return mConnection.URBrace_Splice_Ecc; }
                set
                {
                    if (mConnection.URBrace_Splice_Ecc == value) { return; }
                    mConnection.URBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This last visibility check in Zone13 asks for handle 250. The handles in this zone
            /// run without gaps from 233 to 250.
            /// </summary>
            [PropertyVisible(250)]
            public bool IsVisibleURBrace_Splice_Ecc
            {
                get { return mConnection.IsActive(250); }
            }
        }

        [PropertyGroup("LABEL_SCR_00000087", typeof(ENStrings), 0, 7)]
        private partial class GPlateCBB_VM_Zone14 : RegionZoneViewModel
        {
            /// <summary>
            /// Zone14 holds its own connection reference, typed as IGPlateCBB, and the database.
            /// The constructor sets both once, and being readonly they cannot be reassigned
            /// afterwards.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Each factory serves one article-backed property, linked by handle: material for 252,
            /// and welds for 255 and 257. The constructor creates all three, and the ArticleContent
            /// methods read them.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_GussetPlate_Material;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_DW_BP_welds_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_DW_BP_welds_Weld;
            /// <summary>
            /// Builds the factories once. The material factory gets a predicate, while both weld
            /// factories receive null in its place. The two weld factories wrap the same
            /// mDatabase.Welds list but are separate instances, one per property.
            /// </summary>
            public GPlateCBB_VM_Zone14(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The predicate looks each candidate name up through the string indexer of
                // mDatabase.Materials, cast to TArticleList<Material, MaterialFilter>. It keeps
                // the candidate only when its MaterialType is Steel. The lookup runs each time the
                // delegate is invoked, not when it is created here.
                mArticleFactoryULBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return ((TArticleList<Material, MaterialFilter>)mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryULColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryULBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// Reports whether this zone has anything to show. It walks handles 251 to 258 in
            /// order, returns true at the first one the connection reports active, and returns
            /// false if none are. For example, with only 256 active, the loop checks 251 through
            /// 255 and then returns true at 256.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (var handle in new[] { 251, 252, 253, 254, 255, 256, 257, 258  })
                {
                    if (mConnection.IsActive(handle))
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Supplies material article choices for handle 252. Null criteria call
            /// CreateCollection with no arguments, and one element passes Criteria[0]. Two or more
            /// elements pass the first two and ignore the rest. An empty array takes the
            /// one-element branch, where Criteria[0] throws IndexOutOfRangeException, so null is
            /// the way to ask for no criteria.
            /// </summary>
            [PropertyArticleItemsValues(252, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] ULBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Same criteria handling as for handle 252, but for handle 255 against the column-side
            /// weld factory.
            /// </summary>
            [PropertyArticleItemsValues(255, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] ULColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Handle 257 has its own factory over the same weld list, so the collections for the
            /// two weld properties are produced independently.
            /// </summary>
            [PropertyArticleItemsValues(257, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] ULBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// First row of this group. Zone14's OrderIndex restarts at 0 instead of continuing
            /// Zone13's sequence.
            /// </summary>
            [Property(251, "LABEL_SCR_000001AA", typeof(ENStrings), OrderIndex = 0, Html = "GussetEN", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity ULBrace_GussetPlate_t
            {
                get { return mConnection.ULBrace_GussetPlate_t; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_t == value) { return; }
                    mConnection.ULBrace_GussetPlate_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(251)]
            public bool IsVisibleULBrace_GussetPlate_t
            {
                get { return mConnection.IsActive(251); }
            }
            /// <summary>
            /// Stores the material name string. It is linked by handle 252 to
            /// ULBrace_GussetPlate_MaterialArticleContent, whose factory keeps only steel
            /// materials, but this setter does not check the name it receives.
            /// </summary>
            [Property(252, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = false)]
            public string ULBrace_GussetPlate_Material
            {
                get { return mConnection.ULBrace_GussetPlate_Material; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_Material == value) { return; }
                    mConnection.ULBrace_GussetPlate_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(252)]
            public bool IsVisibleULBrace_GussetPlate_Material
            {
                get { return mConnection.IsActive(252); }
            }
            /// <summary>
            /// Handles 253 and 254 form a pair, both with a "400 mm" specification. Each setter
            /// updates only its own length member and raises its own notification.
            /// </summary>
            [Property(253, "LABEL_SCR_000001AB", typeof(ENStrings), OrderIndex = 2, Html = "GussetEN", IsLeading = false)]
            [QuantitySpecifications("400 mm")]
            public Quantity ULBrace_GussetPlate_VerLength
            {
                get { return mConnection.ULBrace_GussetPlate_VerLength; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_VerLength == value) { return; }
                    mConnection.ULBrace_GussetPlate_VerLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(253)]
            public bool IsVisibleULBrace_GussetPlate_VerLength
            {
                get { return mConnection.IsActive(253); }
            }
            [Property(254, "LABEL_SCR_000001AC", typeof(ENStrings), OrderIndex = 3, Html = "GussetEN", IsLeading = false)]
            [QuantitySpecifications("400 mm")]
            public Quantity ULBrace_GussetPlate_HorLength
            {
                get { return mConnection.ULBrace_GussetPlate_HorLength; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_HorLength == value) { return; }
                    mConnection.ULBrace_GussetPlate_HorLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(254)]
            public bool IsVisibleULBrace_GussetPlate_HorLength
            {
                get { return mConnection.IsActive(254); }
            }
            /// <summary>
            /// The weld is chosen by name for handle 255, which links it to
            /// ULColCnx_DW_BP_welds_WeldArticleContent. The setter stores any string unchanged.
            /// </summary>
            [Property(255, "LABEL_SCR_000001AD", typeof(ENStrings), OrderIndex = 4, Html = "FilletWeldEN", IsLeading = false)]
            public string ULColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.ULColCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.ULColCnx_DW_BP_welds_Weld == value) { return; }
                    mConnection.ULColCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(255)]
            public bool IsVisibleULColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.IsActive(255); }
            }
            /// <summary>
            /// Quantity for handle 256 with a "6 mm" specification, written to the connection only
            /// when it differs from the stored value.
            /// </summary>
            [Property(256, "LABEL_SCR_000001AE", typeof(ENStrings), OrderIndex = 5, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity ULColCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.ULColCnx_DW_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.ULColCnx_DW_BP_welds_Weld_Size == value) { return; }
                    mConnection.ULColCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Live visibility for handle 256, which is also one of the eight handles
            /// IsAnyDataActive checks.
            /// </summary>
            [PropertyVisible(256)]
            public bool IsVisibleULColCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.IsActive(256); }
            }
        }
    }
}
