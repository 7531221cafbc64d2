/*
 * Exposes a connection's design parameters to a property editor as zone view models nested in
 * GPlateCBB_VM. Each property reads from and writes to mConnection directly, and its setter raises
 * NotifyPropertiesChanged only when the value actually changes. Each property has a visibility
 * flag that asks mConnection.IsActive with the same numeric ID as its Property attribute. Dropdown
 * arrays and article-list methods supply the choices for those same IDs. Zone16 builds article
 * collection factories from the connection database in its constructor, and its ArticleContent
 * methods narrow those lists by criteria. Zone16 also reports whether any of its properties is
 * active.
 */
using System;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ENConnectionDesign;
using ENConnectionDesign.Connections;
using LanguageStrings = ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone15 : RegionZoneViewModel
        {
            /// <summary>
            /// OrderIndex runs from 60 to 68 across IDs 319 to 327 in this part of the zone, one
            /// step per property, and that sets the editor order.
            /// </summary>
            [Property(319, "LABEL_SCR_00000116", typeof(LanguageStrings.ENStrings), OrderIndex = 60, Html = "BoltGroupEN", IsLeading = false), QuantitySpecifications("70 mm")]
            public Quantity ULBrace_Splice_Bolts_spaH
            {
                get { return mConnection.ULBrace_Splice_Bolts_spaH; }
                set
                {
                    // Returning before the write means assigning the current value neither touches
                    // the connection nor raises a notification, so an editor that writes back an
                    // unchanged value causes no refresh.
                    if (mConnection.ULBrace_Splice_Bolts_spaH == value) return;
                    mConnection.ULBrace_Splice_Bolts_spaH = value;
                    // The notification comes after the write, so anything that re-reads properties
                    // in response sees the new value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The flag shares ID 319 with the property above and has no setter, so visibility
            /// follows only the connection's IsActive state for that ID.
            /// </summary>
            [PropertyVisible(319)]
            public bool IsVisibleULBrace_Splice_Bolts_spaH
            {
                get { return mConnection.IsActive(319); }
            }

            /// <summary>
            /// Vertical bolt spacing mirrors the horizontal one: the next ID (320), the next
            /// OrderIndex and the same BoltGroupEN Html group.
            /// </summary>
            [Property(320, "LABEL_SCR_000001B8", typeof(LanguageStrings.ENStrings), OrderIndex = 61, Html = "BoltGroupEN", IsLeading = false), QuantitySpecifications("70 mm")]
            public Quantity ULBrace_Splice_Bolts_spaV
            {
                get { return mConnection.ULBrace_Splice_Bolts_spaV; }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_spaV == value) return;
                    mConnection.ULBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(320)]
            public bool IsVisibleULBrace_Splice_Bolts_spaV
            {
                get { return mConnection.IsActive(320); }
            }

            /// <summary>
            /// Horizontal and vertical edge distances (IDs 321 and 322) follow the same
            /// read-through and change-checked write as the spacings.
            /// </summary>
            [Property(321, "LABEL_SCR_000001B9", typeof(LanguageStrings.ENStrings), OrderIndex = 62, Html = "BoltGroupEN", IsLeading = false), QuantitySpecifications("40 mm")]
            public Quantity ULBrace_Splice_Leh
            {
                get { return mConnection.ULBrace_Splice_Leh; }
                set
                {
                    if (mConnection.ULBrace_Splice_Leh == value) return;
                    mConnection.ULBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(321)]
            public bool IsVisibleULBrace_Splice_Leh
            {
                get { return mConnection.IsActive(321); }
            }

            [Property(322, "LABEL_SCR_000001BA", typeof(LanguageStrings.ENStrings), OrderIndex = 63, Html = "BoltGroupEN", IsLeading = false), QuantitySpecifications("40 mm")]
            public Quantity ULBrace_Splice_Lev
            {
                get { return mConnection.ULBrace_Splice_Lev; }
                set
                {
                    if (mConnection.ULBrace_Splice_Lev == value) return;
                    mConnection.ULBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(322)]
            public bool IsVisibleULBrace_Splice_Lev
            {
                get { return mConnection.IsActive(322); }
            }

            /// <summary>
            /// Splice thickness moves to the GussetSplices Html group, which it shares with
            /// ULBrace_Splice_Double at ID 326, while the four entries before it sit in
            /// BoltGroupEN.
            /// </summary>
            [Property(323, "LABEL_SCR_000000AA", typeof(LanguageStrings.ENStrings), OrderIndex = 64, Html = "GussetSplices", IsLeading = false), QuantitySpecifications("10 mm")]
            public Quantity ULBrace_Splice_t
            {
                get { return mConnection.ULBrace_Splice_t; }
                set
                {
                    if (mConnection.ULBrace_Splice_t == value) return;
                    mConnection.ULBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(323)]
            public bool IsVisibleULBrace_Splice_t
            {
                get { return mConnection.IsActive(323); }
            }

            /// <summary>
            /// The connection stores the hole type as a HoleTypes enum, but the editor sees an int
            /// so it can match the DisplayedKeyValuePair&lt;int&gt; keys offered under the same ID
            /// 324.
            /// </summary>
            [Property(324, "LABEL_SCR_0000012A", typeof(LanguageStrings.ENStrings), OrderIndex = 65, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_Splice_Bolts_bolt_HT
            {
                // Convert.ToInt32 on an enum gives its underlying integer, which is the same key
                // the dropdown array below builds with (int)HoleTypes.X.
                get { return Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_HT); }
                set
                {
                    // The incoming int is cast back to HoleTypes for both the comparison and the
                    // store, so a key taken from the dropdown returns to the member it was built
                    // from.
                    if (mConnection.ULBrace_Splice_Bolts_bolt_HT == (HoleTypes)value) return;
                    mConnection.ULBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(324) ties this array to the hole-type property as its list of
            /// choices.
            /// </summary>
            [PropertyValues(324)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on every read. It holds four entries in the order
                    // standard, oversize, short slot, long slot, each keyed by its enum value and
                    // labelled with a localized string.
                    return new DisplayedKeyValuePair<int>[]
                            {
                                new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, LanguageStrings.ENStrings.DROPDOWN_SCR_00000040),
                                new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, LanguageStrings.ENStrings.DROPDOWN_SCR_00000041),
                                new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, LanguageStrings.ENStrings.DROPDOWN_SCR_00000042),
                                new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, LanguageStrings.ENStrings.DROPDOWN_SCR_00000043),
                            };
                }
            }

            [PropertyVisible(324)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(324); }
            }

            /// <summary>
            /// Slot direction uses the same int-over-enum scheme as the hole type, here with
            /// SlotDirection and ID 325.
            /// </summary>
            [Property(325, "LABEL_SCR_0000012B", typeof(LanguageStrings.ENStrings), OrderIndex = 66, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_Splice_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    // As with the hole type, the int is cast to SlotDirection before the
                    // comparison and the store.
                    if (mConnection.ULBrace_Splice_Bolts_bolt_VertSlot == (SlotDirection)value) return;
                    mConnection.ULBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(325)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Two choices, Vertical listed before Horizontal, each keyed by its
                    // SlotDirection integer.
                    return new DisplayedKeyValuePair<int>[]
                            {
                                new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, LanguageStrings.ENStrings.DROPDOWN_SCR_00000068),
                                new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, LanguageStrings.ENStrings.DROPDOWN_SCR_00000067),
                            };
                }
            }

            [PropertyVisible(325)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(325); }
            }

            /// <summary>
            /// This boolean has no QuantitySpecifications but keeps the same change check before
            /// writing and notifying.
            /// </summary>
            [Property(326, "LABEL_JOA_00000035", typeof(LanguageStrings.ENStrings), OrderIndex = 67, Html = "GussetSplices", IsLeading = false)]
            public bool ULBrace_Splice_Double
            {
                get { return mConnection.ULBrace_Splice_Double; }
                set
                {
                    if (mConnection.ULBrace_Splice_Double == value) return;
                    mConnection.ULBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(326)]
            public bool IsVisibleULBrace_Splice_Double
            {
                get { return mConnection.IsActive(326); }
            }

            /// <summary>
            /// Eccentricity is the only entry here with Html "ConnEccCBB", and its quantity
            /// specification is given as "0.0 mm".
            /// </summary>
            [Property(327, "LABEL_GON_0000001D", typeof(LanguageStrings.ENStrings), OrderIndex = 68, Html = "ConnEccCBB", IsLeading = false), QuantitySpecifications("0.0 mm")]
            public Quantity ULBrace_Splice_Ecc
            {
                get { return mConnection.ULBrace_Splice_Ecc; }
                set
                {
                    if (mConnection.ULBrace_Splice_Ecc == value) return;
                    mConnection.ULBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(327)]
            public bool IsVisibleULBrace_Splice_Ecc
            {
                get { return mConnection.IsActive(327); }
            }

        }


        /// <summary>
        /// The range 0 to 7 matches the OrderIndex values 0 through 7 carried by the eight
        /// properties of this zone.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000087", typeof(LanguageStrings.ENStrings), 0, 7)]
        private class GPlateCBB_VM_Zone16 : RegionZoneViewModel
        {
            /// <summary>
            /// Every getter, setter and visibility flag in this zone goes through this connection,
            /// which is fixed at construction.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// The metal filter lambda reads mDatabase.Materials each time it is called, so it uses
            /// this field rather than a copy taken at construction.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// There is one factory per article-backed property: the material for ID 329 and the
            /// two welds for IDs 332 and 334.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_GussetPlate_Material;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLColCnx_DW_BP_welds_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_DW_BP_welds_Weld;

            public GPlateCBB_VM_Zone16(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The filter looks up each candidate item in the material table and keeps it only
                // when its MaterialType is Metal, so the gusset plate material list offers metal
                // materials only.
                mArticleFactoryLLBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                        mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Metal
                        );
                // Both weld factories draw from the same weld table with a null filter, but each
                // property gets its own factory instance.
                mArticleFactoryLLColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLLBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

            }

            /// <summary>
            /// Returns true at the first active ID and false only after all eight have been found
            /// inactive. For example, if only 333 is active, the loop returns true on its sixth
            /// pass.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These IDs must match the Property IDs declared in this zone (328 to 335). A
                // property added to the zone stays out of this check until its id is listed here.
                // The zone then counts as empty whenever only that property is active.
                int[] properties = { 328, 329, 330, 331, 332, 333, 334, 335 };
                foreach (int i in properties)
                {
                    if (mConnection.IsActive(i))
                        return true;
                }
                return false;
            }

            /// <summary>
            /// The attribute links this method to the material property by ID 329. It returns name
            /// and image pairs for the candidate materials, narrowed by up to two criteria.
            /// </summary>
            [PropertyArticleItemsValues(329, "LABEL_SCR_0000008B", typeof(LanguageStrings.ENStrings))]
            public NameImagePair[] LLBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                // A null array requests the factory's collection with no criteria applied; the
                // metal filter set in the constructor still comes from the factory itself.
                if (Criteria == null) return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection();
                // A single criterion is passed on by itself.
                if (Criteria.Length <= 1) return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
                // With two or more criteria, only the first two are passed, so any entry after
                // index 1 has no effect.
                return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This uses the same three-way dispatch on Criteria as the material method, serving
            /// the column-side weld property 332 through its own factory.
            /// </summary>
            [PropertyArticleItemsValues(332, "LABEL_SCR_00000091", typeof(LanguageStrings.ENStrings))]
            public NameImagePair[] LLColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This uses the same dispatch again for the beam-side weld property 334, through the
            /// second weld factory.
            /// </summary>
            [PropertyArticleItemsValues(334, "LABEL_SCR_00000091", typeof(LanguageStrings.ENStrings))]
            public NameImagePair[] LLBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The properties of this zone restart OrderIndex at 0 and use IDs 328 to 335, the same
            /// IDs that IsAnyDataActive checks.
            /// </summary>
            [Property(328, "LABEL_SCR_000001AA", typeof(LanguageStrings.ENStrings), OrderIndex = 0, Html = "GussetEN", IsLeading = false), QuantitySpecifications("20 mm")]
            public Quantity LLBrace_GussetPlate_t
            {
                get { return mConnection.LLBrace_GussetPlate_t; }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_t == value) return;
                    mConnection.LLBrace_GussetPlate_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(328)]
            public bool IsVisibleLLBrace_GussetPlate_t
            {
                get { return mConnection.IsActive(328); }
            }

            /// <summary>
            /// The material is held as a string article name. The choices come from
            /// LLBrace_GussetPlate_MaterialArticleContent, which is tagged with the same ID 329.
            /// String == compares content, so setting an equal name is skipped.
            /// </summary>
            [Property(329, "LABEL_SCR_00000049", typeof(LanguageStrings.ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = false)]
            public String LLBrace_GussetPlate_Material
            {
                get { return mConnection.LLBrace_GussetPlate_Material; }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_Material == value) return;
                    mConnection.LLBrace_GussetPlate_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(329)]
            public bool IsVisibleLLBrace_GussetPlate_Material
            {
                get { return mConnection.IsActive(329); }
            }

            /// <summary>
            /// Both gusset lengths default to 400 mm, one vertical and one horizontal, with IDs 330
            /// and 331.
            /// </summary>
            [Property(330, "LABEL_SCR_000001AB", typeof(LanguageStrings.ENStrings), OrderIndex = 2, Html = "GussetEN", IsLeading = false), QuantitySpecifications("400 mm")]
            public Quantity LLBrace_GussetPlate_VerLength
            {
                get { return mConnection.LLBrace_GussetPlate_VerLength; }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_VerLength == value) return;
                    mConnection.LLBrace_GussetPlate_VerLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(330)]
            public bool IsVisibleLLBrace_GussetPlate_VerLength
            {
                get { return mConnection.IsActive(330); }
            }

            [Property(331, "LABEL_SCR_000001AC", typeof(LanguageStrings.ENStrings), OrderIndex = 3, Html = "GussetEN", IsLeading = false), QuantitySpecifications("400 mm")]
            public Quantity LLBrace_GussetPlate_HorLength
            {
                get { return mConnection.LLBrace_GussetPlate_HorLength; }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_HorLength == value) return;
                    mConnection.LLBrace_GussetPlate_HorLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(331)]
            public bool IsVisibleLLBrace_GussetPlate_HorLength
            {
                get { return mConnection.IsActive(331); }
            }

            /// <summary>
            /// The column-side weld is an article name under ID 332, and its choices come from
            /// LLColCnx_DW_BP_welds_WeldArticleContent.
            /// </summary>
            [Property(332, "LABEL_SCR_000001AD", typeof(LanguageStrings.ENStrings), OrderIndex = 4, Html = "FilletWeldEN", IsLeading = false)]
            public String LLColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.LLColCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.LLColCnx_DW_BP_welds_Weld == value) return;
                    mConnection.LLColCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(332)]
            public bool IsVisibleLLColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.IsActive(332); }
            }

            /// <summary>
            /// The weld size pairs with the column-side weld above as the next ID and OrderIndex,
            /// in the same FilletWeldEN Html group.
            /// </summary>
            [Property(333, "LABEL_SCR_000001AE", typeof(LanguageStrings.ENStrings), OrderIndex = 5, Html = "FilletWeldEN", IsLeading = false), QuantitySpecifications("6 mm")]
            public Quantity LLColCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.LLColCnx_DW_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LLColCnx_DW_BP_welds_Weld_Size == value) return;
                    mConnection.LLColCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(333)]
            public bool IsVisibleLLColCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.IsActive(333); }
            }

            /// <summary>
            /// The beam-side weld at ID 334 takes its choices from
            /// LLBeamCnx_DW_BP_welds_WeldArticleContent. It uses a different label from the
            /// column-side weld but the same Html group.
            /// </summary>
            [Property(334, "LABEL_SCR_0000014E", typeof(LanguageStrings.ENStrings), OrderIndex = 6, Html = "FilletWeldEN", IsLeading = false)]
            public String LLBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.LLBeamCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.LLBeamCnx_DW_BP_welds_Weld == value) return;
                    mConnection.LLBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(334)]
            public bool IsVisibleLLBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.IsActive(334); }
            }

            /// <summary>
            /// ID 335 is the last property of this zone and the last ID listed in IsAnyDataActive.
            /// </summary>
            [Property(335, "LABEL_SCR_000001AF", typeof(LanguageStrings.ENStrings), OrderIndex = 7, Html = "FilletWeldEN", IsLeading = false), QuantitySpecifications("6 mm")]
            public Quantity LLBeamCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.LLBeamCnx_DW_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LLBeamCnx_DW_BP_welds_Weld_Size == value) return;
                    mConnection.LLBeamCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(335)]
            public bool IsVisibleLLBeamCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.IsActive(335); }
            }

        }


        [PropertyGroup("LABEL_SCR_00000087", typeof(LanguageStrings.ENStrings), 0, 43)]
        [PropertyGroup("LABEL_JOA_00000036", typeof(LanguageStrings.ENStrings), 44, 55)]
        [PropertyGroup("LABEL_JOA_00000037", typeof(LanguageStrings.ENStrings), 56, 68)]
        private partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
        {
            /// <summary>
            /// As in Zone16, the connection and database are held in readonly fields, so the zone
            /// stays bound to one connection.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// One factory field is held per article-backed item: materials, sections, welds and
            /// bolts, each typed by its article and filter pair. Unlike the connection and
            /// database, these fields are not readonly.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_EndWeld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_DC_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_TieRod_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_Weld;
            /// <summary>
            /// The claw angle uses a Section factory, as does the end tee section, while the claw's
            /// material and bolts have factories of their own.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_Claw_Bolts_bolt;
            /// <summary>
            /// The splice material and splice bolts close the list, each with its own factory like
            /// the other article-backed items.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_Splice_Bolts_bolt;

        }


    }
}
