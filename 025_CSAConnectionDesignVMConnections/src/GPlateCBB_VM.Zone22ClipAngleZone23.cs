/*
 * Exposes the inputs of an IGPlateCBB connection to an attribute-driven property editor, split
 * into zone view models nested in GPlateCBB_VM. Every input property reads straight from the
 * connection. On set, it returns early when the value is unchanged; otherwise it writes the value
 * and calls NotifyPropertiesChanged. Each input carries a numeric ID in its PropertyAttribute, and
 * the matching IsVisible property, option list or article-content method uses that same ID, so the
 * editor joins them by number. Zone23 also builds a steel-only material list from the connection
 * database for its material input, and Zone24 declares article factories for its brace inputs.
 */
using System;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using General.Core;
using Bentley.Structural.Units;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone22 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// ID 758 links this input to the option list and visibility flag below, and OrderIndex
            /// 39 places it in the zone's ordering. The editor sees a plain int while the
            /// connection stores a SlotDirection, so both accessors convert between the two.
            /// </summary>
            [PropertyAttribute(758, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 39, IsLeading = false, Html = "HoleSlotAllCodes")]
            public int LLBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                get
                {
                    // Convert.ToInt32 on the enum yields its underlying number, which is the same
                    // key the option list uses; for example, SlotDirection.Vertical returns the
                    // key of the list's second entry.
                    return Convert.ToInt32(mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    // Comparing as int means that when the editor sends back the current choice,
                    // nothing is written and no notification is raised.
                    if ((int)mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot == value) return;
                    // The int is cast back to SlotDirection without a range check, so the stored
                    // value is whatever key the caller passed.
                    mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    // Notification comes only after the store, so handlers that read back any
                    // property see the updated connection.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValuesAttribute(758) pairs this list with the slot input above. Each entry's
            /// key is the enum's int value, and its text is a CSAStrings entry.
            /// </summary>
            [PropertyValuesAttribute(758)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // A new two-entry array is built on each read, with Normal first and Vertical
                    // second, so callers may not rely on getting the same instance twice.
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(((int)SlotDirection.Normal), CSAStrings.DROPDOWN_DEP_00000067),
                    new DisplayedKeyValuePair<int>(((int)SlotDirection.Vertical), CSAStrings.DROPDOWN_DEP_00000068)
                };
                }
            }

            /// <summary>
            /// Visibility is not cached: each read asks the connection whether ID 758 is active, so
            /// it follows whatever state the connection holds at that moment.
            /// </summary>
            [PropertyVisible(758)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(758); }
            }

            /// <summary>
            /// The nrow count passes through with no range check here, so zero or negative values
            /// reach the connection unchanged.
            /// </summary>
            [PropertyAttribute(759, "LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 40, IsLeading = false, Html = "BoltsGroupAS")]
            public int LLBeamCnx_CA_BP_bolts_nrow
            {
                get
                {
                    return mConnection.LLBeamCnx_CA_BP_bolts_nrow;
                }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_bolts_nrow == value) return;
                    mConnection.LLBeamCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(759)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.IsActive(759); }
            }

            /// <summary>
            /// Follows the same pass-through pattern as nrow, under ID 760 and the next OrderIndex.
            /// </summary>
            [PropertyAttribute(760, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 41, IsLeading = false, Html = "BoltsGroupAS")]
            public int LLBeamCnx_CA_BP_bolts_ncol
            {
                get
                {
                    return mConnection.LLBeamCnx_CA_BP_bolts_ncol;
                }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_bolts_ncol == value) return;
                    mConnection.LLBeamCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(760)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.IsActive(760); }
            }

            /// <summary>
            /// QuantitySpecificationsAttribute attaches a millimetre quantity string to this
            /// Quantity input. The accessors themselves do no unit conversion and hand the
            /// connection's Quantity through as is.
            /// </summary>
            [PropertyAttribute(761, "LABEL_DEP_0000010A", typeof(CSAStrings), OrderIndex = 42, IsLeading = false, Html = "BoltsGroupAS")]
            [QuantitySpecificationsAttribute("70.0 mm")]
            public Quantity LLBeamCnx_CA_BP_bolts_spaH
            {
                get
                {
                    return mConnection.LLBeamCnx_CA_BP_bolts_spaH;
                }
                set
                {
                    // The early return relies on Quantity's == comparison; the write and the
                    // notification happen only when that comparison reports a difference.
                    if (mConnection.LLBeamCnx_CA_BP_bolts_spaH == value) return;
                    mConnection.LLBeamCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(761)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.IsActive(761); }
            }

            [PropertyAttribute(762, "LABEL_DEP_0000010B", typeof(CSAStrings), OrderIndex = 43, IsLeading = false, Html = "BoltsGroupAS")]
            [QuantitySpecificationsAttribute("70.0 mm")]
            public Quantity LLBeamCnx_CA_BP_bolts_spaV
            {
                get
                {
                    return mConnection.LLBeamCnx_CA_BP_bolts_spaV;
                }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_bolts_spaV == value) return;
                    mConnection.LLBeamCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(762)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.IsActive(762); }
            }

            /// <summary>
            /// Leh and Lev below follow the same pattern, with their own IDs 763 and 764 and a 35.0
            /// mm specification string.
            /// </summary>
            [PropertyAttribute(763, "LABEL_SER_0000002C", typeof(CSAStrings), OrderIndex = 44, IsLeading = false, Html = "BoltsGroupAS")]
            [QuantitySpecificationsAttribute("35.0 mm")]
            public Quantity LLBeamCnx_CA_BP_Leh
            {
                get
                {
                    return mConnection.LLBeamCnx_CA_BP_Leh;
                }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_Leh == value) return;
                    mConnection.LLBeamCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(763)]
            public bool IsVisibleLLBeamCnx_CA_BP_Leh
            {
                get { return mConnection.IsActive(763); }
            }

            [PropertyAttribute(764, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 45, IsLeading = false, Html = "BoltsGroupAS")]
            [QuantitySpecificationsAttribute("35.0 mm")]
            public Quantity LLBeamCnx_CA_BP_Lev
            {
                get
                {
                    return mConnection.LLBeamCnx_CA_BP_Lev;
                }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_Lev == value) return;
                    mConnection.LLBeamCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(764)]
            public bool IsVisibleLLBeamCnx_CA_BP_Lev
            {
                get { return mConnection.IsActive(764); }
            }

            /// <summary>
            /// The weld is held as a string. Once a value differs from the current one, the setter
            /// stores it, whether it is empty, null or any other string.
            /// </summary>
            [PropertyAttribute(765, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 46, IsLeading = false, Html = "FilletWeldsCSA")]
            public string LLBeamCnx_CA_BP_welds_Weld
            {
                get
                {
                    return mConnection.LLBeamCnx_CA_BP_welds_Weld;
                }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_welds_Weld == value) return;
                    mConnection.LLBeamCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(765)]
            public bool IsVisibleLLBeamCnx_CA_BP_welds_Weld
            {
                get { return mConnection.IsActive(765); }
            }

            /// <summary>
            /// Pairs with the weld string above under ID 766, carrying a 3.0 mm specification
            /// string.
            /// </summary>
            [PropertyAttribute(766, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 47, IsLeading = false, Html = "FilletWeldsCSA")]
            [QuantitySpecificationsAttribute("3.0 mm")]
            public Quantity LLBeamCnx_CA_BP_welds_Weld_Size
            {
                get
                {
                    return mConnection.LLBeamCnx_CA_BP_welds_Weld_Size;
                }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_welds_Weld_Size == value) return;
                    mConnection.LLBeamCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(766)]
            public bool IsVisibleLLBeamCnx_CA_BP_welds_Weld_Size
            {
                get { return mConnection.IsActive(766); }
            }

            /// <summary>
            /// This is the last input of Zone22, at OrderIndex 48, and uses a 200.0 mm
            /// specification string.
            /// </summary>
            [PropertyAttribute(767, "LABEL_SER_0000002E", typeof(CSAStrings), OrderIndex = 48, IsLeading = false, Html = "LengthCnx")]
            [QuantitySpecificationsAttribute("200.0 mm")]
            public Quantity LLBeamCnx_CA_SP_L
            {
                get
                {
                    return mConnection.LLBeamCnx_CA_SP_L;
                }
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_L == value) return;
                    mConnection.LLBeamCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// As with every input here, the visibility flag shares the input's ID, 767.
            /// </summary>
            [PropertyVisible(767)]
            public bool IsVisibleLLBeamCnx_CA_SP_L
            {
                get { return mConnection.IsActive(767); }
            }
        }





        /// <summary>
        /// The group range 0 to 3 matches the OrderIndex values of the four inputs below, so all of
        /// them fall under this one label.
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 3)]
        private class GPlateCBB_VM_Zone23 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Set once in the constructor; every property, IsAnyDataActive and the article method
            /// read and write through this same connection object.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Built in the constructor and reused by each call to the article-content method, so
            /// the steel filter stays fixed for the zone's lifetime.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, MaterialFilter> mArticleFactoryLRBrace_GussetPlate_Material;
            

            public GPlateCBB_VM_Zone23(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The factory receives the database material list and a predicate keyed by item.
                // For example, an item whose material has MaterialType Steel passes, and an item
                // of any other type is filtered out of the collection.
                mArticleFactoryLRBrace_GussetPlate_Material =
                  new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, MaterialFilter>
                  (
                    mDatabase.Materials,
                    (Item) =>
                    {
                        // The list is cast to TArticleList to reach its indexer by Item. The entry
                        // is looked up each time the predicate runs rather than being captured
                        // once.
                        return ((TArticleList<ConnectionDesignFramework.Database.Material, MaterialFilter>)mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel;
                    }
                  );
            }

            /// <summary>
            /// The zone counts as active when any of its four inputs, IDs 768 to 771, is in use;
            /// the list must be kept in step with the properties below.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The loop stops at the first active id, so the order of the IDs does not change
                // the result.
                foreach (int I in new int[] { 768, 769, 770, 771 })
                {
                    if (mConnection.IsActive(I)) return true;
                }
                return false;
            }
            /// <summary>
            /// Shares ID 769 with the Material input and supplies the article names and images the
            /// editor offers for it.
            /// </summary>
            [PropertyArticleItemsValues(769, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] LRBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                // Null or empty criteria yield the unfiltered steel collection.
                if (Criteria == null || Criteria.Length == 0) return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection();
                // A single criterion is passed on alone. With two or more, only the first two are
                // used; for example, {"A","B","C"} becomes CreateCollection("A","B").
                if (Criteria.Length <= 1) return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Follows the same pass-through pattern as Zone22, starting again at OrderIndex 0 with
            /// ID 768 and a 20 mm specification string.
            /// </summary>
            [PropertyAttribute(768, "LABEL_SER_00000047", typeof(CSAStrings), OrderIndex = 0, IsLeading = false, Html = "GussetAS")]
            [QuantitySpecificationsAttribute("20 mm")]
            public Quantity LRBrace_GussetPlate_t
            {
                get
                {
                    return mConnection.LRBrace_GussetPlate_t;
                }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_t == value) return;
                    mConnection.LRBrace_GussetPlate_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(768)]
            public bool IsVisibleLRBrace_GussetPlate_t
            {
                get { return mConnection.IsActive(768); }
            }

            /// <summary>
            /// Holds the material as a string name. The setter does not check it against the steel
            /// list offered for ID 769, so any differing string is stored.
            /// </summary>
            [PropertyAttribute(769, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, IsLeading = false, Html = "MaterialCSA")]
            public string LRBrace_GussetPlate_Material
            {
                get
                {
                    return mConnection.LRBrace_GussetPlate_Material;
                }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_Material == value) return;
                    mConnection.LRBrace_GussetPlate_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(769)]
            public bool IsVisibleLRBrace_GussetPlate_Material
            {
                get { return mConnection.IsActive(769); }
            }

            /// <summary>
            /// VerLength and HorLength share a 400 mm specification string and differ only in ID
            /// and OrderIndex.
            /// </summary>
            [PropertyAttribute(770, "LABEL_SER_00000048", typeof(CSAStrings), OrderIndex = 2, IsLeading = false, Html = "GussetAS")]
            [QuantitySpecificationsAttribute("400 mm")]
            public Quantity LRBrace_GussetPlate_VerLength
            {
                get
                {
                    return mConnection.LRBrace_GussetPlate_VerLength;
                }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_VerLength == value) return;
                    mConnection.LRBrace_GussetPlate_VerLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(770)]
            public bool IsVisibleLRBrace_GussetPlate_VerLength
            {
                get { return mConnection.IsActive(770); }
            }

            [PropertyAttribute(771, "LABEL_SER_00000049", typeof(CSAStrings), OrderIndex = 3, IsLeading = false, Html = "GussetAS")]
            [QuantitySpecificationsAttribute("400 mm")]
            public Quantity LRBrace_GussetPlate_HorLength
            {
                get
                {
                    return mConnection.LRBrace_GussetPlate_HorLength;
                }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_HorLength == value) return;
                    mConnection.LRBrace_GussetPlate_HorLength = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// ID 771 closes the range that IsAnyDataActive checks, so any input added to this zone
            /// needs its ID added there too.
            /// </summary>
            [PropertyVisible(771)]
            public bool IsVisibleLRBrace_GussetPlate_HorLength
            {
                get { return mConnection.IsActive(771); }
            }
        }
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 48)]
        [PropertyGroup("LABEL_CAR_00000034", typeof(CSAStrings), 49, 60)]
        [PropertyGroup("LABEL_CAR_00000035", typeof(CSAStrings), 61, 73)]
        private partial class GPlateCBB_VM_Zone24 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Unlike Zone23, this zone groups its inputs under three labels, with order ranges 0
            /// to 48, 49 to 60 and 61 to 73.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// There is one factory per article-backed input, each typed by the database article
            /// kind (Material, Section, Weld or Bolt) and its matching filter. Each field holds
            /// null until it is assigned.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, MaterialFilter> mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter> mArticleFactoryLRBrace_DC_EndTeeSection;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, MaterialFilter> mArticleFactoryLRBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, MaterialFilter> mArticleFactoryLRBrace_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, WeldFilter> mArticleFactoryLRBrace_DC_EndWeld;

            /// <summary>
            /// The DC, Claw and Splice bolt inputs each get their own Bolt factory field rather
            /// than sharing one.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, BoltFilter> mArticleFactoryLRBrace_DC_Bolts_bolt;

            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, MaterialFilter> mArticleFactoryLRBrace_DC_TieRod_PlateMaterial;
            /// <summary>
            /// The tie-rod inputs take a Material factory for the plate and a Weld factory of their
            /// own, separate from the end weld and the DC weld.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, WeldFilter> mArticleFactoryLRBrace_DC_TieRod_Weld;

            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, WeldFilter> mArticleFactoryLRBrace_DC_Weld;

            /// <summary>
            /// The Claw inputs use a Section factory for the angle and a separate Material factory.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter> mArticleFactoryLRBrace_Claw_Angle;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, MaterialFilter> mArticleFactoryLRBrace_Claw_Material;

            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, BoltFilter> mArticleFactoryLRBrace_Claw_Bolts_bolt;

            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, MaterialFilter> mArticleFactoryLRBrace_Splice_Material;

            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, BoltFilter> mArticleFactoryLRBrace_Splice_Bolts_bolt;

        }
    }
}
