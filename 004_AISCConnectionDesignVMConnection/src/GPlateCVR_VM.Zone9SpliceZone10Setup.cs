/*
 * Presents connection fields to a property editor through two nested zone view models. The zone 9
 * model binds property IDs 276 to 290 to fields of the connection it wraps. Getters read straight
 * through, and setters write only when the value differs and then raise a change notice. Each ID
 * also has an IsVisible flag that asks the connection whether it is active. The zone 10 model
 * holds the connection and a database, builds its article factories once in its constructor,
 * reports whether any ID from 291 to 341 is active, and serves picklist contents for IDs 292, 296
 * and 297.
 */
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using System;
using System.Collections.Generic;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        #region Region Zone 9: Roller

        partial class GPlateCVR_VM_Zone9 : RegionZoneViewModel
        {
            #region Properties

            #region Split Beam

            /// <summary>
            /// The first argument is the property ID, and the matching PropertyVisible flag and
            /// IsActive call reuse it. In this zone the IDs run 276 to 290 while OrderIndex runs 63
            /// to 77, so each OrderIndex is its ID minus 213 (276 gives 63, 290 gives 77). Keep
            /// both in step when adding or reordering a property.
            /// </summary>
            [PropertyAttribute(276,
                "LABEL_SCR_00000176", typeof(AISCStrings), OrderIndex = 63,
                Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULBrace_Claw_Lev
            {
                // Reads the connection on every call and keeps no copy, so the editor sees
                // whatever the connection holds at that moment.
                get { return mConnection.ULBrace_Claw_Lev; }
                set
                {
                    // Comparing first means that setting an equal value writes nothing and raises
                    // no change notice.
                    if (mConnection.ULBrace_Claw_Lev != value)
                    {
                        mConnection.ULBrace_Claw_Lev = value;
                        // The notice comes after the write, so anything that reads the property in
                        // response already gets the new value.
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// The flag is worked out again on each read from the connection's IsActive answer for
            /// ID 276, with nothing cached here.
            /// </summary>
            [PropertyVisible(276)]
            public bool IsVisibleULBrace_Claw_Lev
            {
                get { return mConnection.IsActive(276); }
            }

            /// <summary>
            /// Shares its label string, Html value and "0.0 in" specification with ID 290 below.
            /// The two properties differ only in the connection field they bind, so check the ID
            /// before editing either one.
            /// </summary>
            [PropertyAttribute(277,
                "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 64,
                Html = "ConnEccCBB",
                IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity ULBrace_Claw_Ecc
            {
                get { return mConnection.ULBrace_Claw_Ecc; }
                set
                {
                    if (mConnection.ULBrace_Claw_Ecc != value)
                    {
                        mConnection.ULBrace_Claw_Ecc = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(277)]
            public bool IsVisibleULBrace_Claw_Ecc
            {
                get { return mConnection.IsActive(277); }
            }

            #endregion

            #region Splice                                                                                                      

            /// <summary>
            /// String properties have no QuantitySpecifications. The text is compared by string
            /// equality and handed to the connection as given, with no lookup against a material
            /// list in this class.
            /// </summary>
            [PropertyAttribute(278,
                "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 65,
                Html = "Material",
                IsLeading = false)]
            public string ULBrace_Splice_Material
            {
                get { return mConnection.ULBrace_Splice_Material; }
                set
                {
                    if (mConnection.ULBrace_Splice_Material != value)
                    {
                        mConnection.ULBrace_Splice_Material = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(278)]
            public bool IsVisibleULBrace_Splice_Material
            {
                get { return mConnection.IsActive(278); }
            }

            /// <summary>
            /// Follows the same string pattern as ID 278, holding the bolt as plain text on the
            /// connection.
            /// </summary>
            [PropertyAttribute(279,
                "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 66,
                Html = "Bolt",
                IsLeading = false)]
            public string ULBrace_Splice_Bolts_bolt
            {
                get { return mConnection.ULBrace_Splice_Bolts_bolt; }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_bolt != value)
                    {
                        mConnection.ULBrace_Splice_Bolts_bolt = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(279)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt
            {
                get { return mConnection.IsActive(279); }
            }

            /// <summary>
            /// Shown to the editor as an int but stored on the connection as a HoleTypes value, so
            /// the getter and setter convert between the two by numeric value.
            /// </summary>
            [PropertyAttribute(280,
                "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 67,
                Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int ULBrace_Splice_Bolts_bolt_HT
            {
                // Convert.ToInt32 on an enum gives its underlying number. For example, a stored
                // (HoleTypes)3 reads as 3, which is the key of the fourth list entry below.
                get { return Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_HT); }
                set
                {
                    // The comparison is made on the enum after casting. If the connection holds
                    // (HoleTypes)2 and the editor sets 2, nothing is written and no notice is
                    // raised.
                    if ((HoleTypes)value != mConnection.ULBrace_Splice_Bolts_bolt_HT)
                    {
                        mConnection.ULBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Lists the choices for ID 280. Keys 0 to 3 reach the setter as ints and are cast to
            /// HoleTypes by number, so they must line up with that enum's numeric values. The
            /// display texts come from the AISCStrings resources.
            /// </summary>
            [PropertyValues(280)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on each read, so every caller gets its own instance.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }
            [PropertyVisible(280)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(280); }
            }

            /// <summary>
            /// Column and row counts are plain ints that are compared and stored as given. No bound
            /// or minimum is applied in this class.
            /// </summary>
            [PropertyAttribute(281,
                "LABEL_SCR_00000178", typeof(AISCStrings), OrderIndex = 68,
                Html = "BoltsGroup",
                IsLeading = false)]
            public int ULBrace_Splice_Bolts_ncol
            {
                get { return mConnection.ULBrace_Splice_Bolts_ncol; }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_ncol != value)
                    {
                        mConnection.ULBrace_Splice_Bolts_ncol = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(281)]
            public bool IsVisibleULBrace_Splice_Bolts_ncol
            {
                get { return mConnection.IsActive(281); }
            }

            [PropertyAttribute(282,
                "LABEL_SCR_00000179", typeof(AISCStrings), OrderIndex = 69,
                Html = "BoltsGroup",
                IsLeading = false)]
            public int ULBrace_Splice_Bolts_nrow
            {
                get { return mConnection.ULBrace_Splice_Bolts_nrow; }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_nrow != value)
                    {
                        mConnection.ULBrace_Splice_Bolts_nrow = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(282)]
            public bool IsVisibleULBrace_Splice_Bolts_nrow
            {
                get { return mConnection.IsActive(282); }
            }

            /// <summary>
            /// spaH and spaV (IDs 283 and 284) both carry the "3.0 in" specification and the
            /// BoltsGroup Html value, which ncol and nrow also use.
            /// </summary>
            [PropertyAttribute(283,
                "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 70,
                Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULBrace_Splice_Bolts_spaH
            {
                get { return mConnection.ULBrace_Splice_Bolts_spaH; }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_spaH != value)
                    {
                        mConnection.ULBrace_Splice_Bolts_spaH = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(283)]
            public bool IsVisibleULBrace_Splice_Bolts_spaH
            {
                get { return mConnection.IsActive(283); }
            }

            [PropertyAttribute(284,
                "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 71,
                Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULBrace_Splice_Bolts_spaV
            {
                get { return mConnection.ULBrace_Splice_Bolts_spaV; }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_spaV != value)
                    {
                        mConnection.ULBrace_Splice_Bolts_spaV = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(284)]
            public bool IsVisibleULBrace_Splice_Bolts_spaV
            {
                get { return mConnection.IsActive(284); }
            }

            /// <summary>
            /// IDs 285 and 286 hold the splice horizontal and vertical edge distances, each
            /// defaulting to 1.25 in. They carry labels that are separate from the claw's own edge
            /// distance.
            /// </summary>
            [PropertyAttribute(285, 
                "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 72,
                Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity ULBrace_Splice_Leh
            {
                get { return mConnection.ULBrace_Splice_Leh; }
                set
                {
                    if (mConnection.ULBrace_Splice_Leh != value)
                    {
                        mConnection.ULBrace_Splice_Leh = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(285)]
            public bool IsVisibleULBrace_Splice_Leh
            {
                get { return mConnection.IsActive(285); }
            }

            [PropertyAttribute(286,
                "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 73,
                Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity ULBrace_Splice_Lev
            {
                get { return mConnection.ULBrace_Splice_Lev; }
                set
                {
                    if (mConnection.ULBrace_Splice_Lev != value)
                    {
                        mConnection.ULBrace_Splice_Lev = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(286)]
            public bool IsVisibleULBrace_Splice_Lev
            {
                get { return mConnection.IsActive(286); }
            }

            /// <summary>
            /// IDs 287 and 289 are the only properties in this zone with the GussetSplices Html
            /// value. This one carries the "0.375 in" specification.
            /// </summary>
            [PropertyAttribute(287, 
                "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 74,
                Html = "GussetSplices",
                IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity ULBrace_Splice_t
            {
                get { return mConnection.ULBrace_Splice_t; }
                set
                {
                    if (mConnection.ULBrace_Splice_t != value)
                    {
                        mConnection.ULBrace_Splice_t = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(287)]
            public bool IsVisibleULBrace_Splice_t
            {
                get { return mConnection.IsActive(287); }
            }

            /// <summary>
            /// Another enum shown as an int, here SlotDirection. Like ID 280, the getter uses
            /// Convert.ToInt32 and the setter casts back.
            /// </summary>
            [PropertyAttribute(288,
                "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 75,
                Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int ULBrace_Splice_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    // A stored SlotDirection of numeric value 1 compares equal to an incoming 1,
                    // so re-selecting the current entry writes nothing.
                    if ((SlotDirection)value != mConnection.ULBrace_Splice_Bolts_bolt_VertSlot)
                    {
                        mConnection.ULBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Keys 0 and 1 go straight into the SlotDirection cast, so each label applies the enum
            /// value with the same number. Swapping the two entries would swap which direction each
            /// label sets.
            /// </summary>
            [PropertyValues(288)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }
            [PropertyVisible(288)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(288); }
            }

            /// <summary>
            /// A bool needs no conversion or value list, so unlike the int-backed enums this ID has
            /// no PropertyValues member.
            /// </summary>
            [PropertyAttribute(289,
                "LABEL_SCR_000000CF", typeof(AISCStrings), OrderIndex = 76,
                Html = "GussetSplices",
                IsLeading = false)]
            public bool ULBrace_Splice_Double
            {
                get { return mConnection.ULBrace_Splice_Double; }
                set
                {
                    if (mConnection.ULBrace_Splice_Double != value)
                    {
                        mConnection.ULBrace_Splice_Double = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(289)]
            public bool IsVisibleULBrace_Splice_Double
            {
                get { return mConnection.IsActive(289); }
            }

            [PropertyAttribute(290,
                "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 77,
                Html = "ConnEccCBB",
                IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity ULBrace_Splice_Ecc
            {
                get { return mConnection.ULBrace_Splice_Ecc; }
                set
                {
                    if (mConnection.ULBrace_Splice_Ecc != value)
                    {
                        mConnection.ULBrace_Splice_Ecc = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(290)]
            public bool IsVisibleULBrace_Splice_Ecc
            {
                get { return mConnection.IsActive(290); }
            }

            #endregion

            #endregion
        }

        #endregion

        #region Region Zone 10: Miscellaneous

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 1)]
        [PropertyGroup("LABEL_SCR_000001BA", typeof(AISCStrings), 2, 3)]
        [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 4, 18)]
        [PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 19, 20)]
        [PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 21, 24)]
        [PropertyGroup("LABEL_SCR_00000098", typeof(AISCStrings), 25, 37)]
        [PropertyGroup("LABEL_SCR_00000192", typeof(AISCStrings), 38, 50)]
        partial class GPlateCVR_VM_Zone10 : RegionZoneViewModel
        {
            /// <summary>
            /// Both references are assigned once in the constructor and are not reassigned in the
            /// code shown, and every picklist in this zone reads through them. The PropertyGroup
            /// ranges on the class run 0-1, 2-3, 4-18, 19-20, 21-24, 25-37 and 38-50. That covers
            /// 51 consecutive positions with no gap, the same count as the 51 keys (291 to 341) in
            /// IsAnyDataActive.
            /// </summary>
            IGPlateCVR mConnection;
            IConnectionDatabase mDatabase;

            #region Data

            /// <summary>
            /// Each picklist field gets its own factory instance. Several are built from the same
            /// table with the same predicate, but they are still created separately, one per field.
            /// </summary>
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_GussetPlate_Material;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBeamCnx_SP_Material;
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_SP_SP_welds_Weld;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_DW_BP_welds_Weld;
            ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBeamCnx_CA_Angle;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBeamCnx_CA_Material;
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_CA_SP_welds_Weld;
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_CA_BP_welds_Weld;

            #endregion

            #region Constructor

            /// <summary>
            /// Database must not be null, because the constructor reads its Materials, Bolts, Welds
            /// and Sections tables at once. A null argument therefore fails here with a
            /// NullReferenceException rather than later.
            /// </summary>
            public GPlateCVR_VM_Zone10(IGPlateCVR Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The predicate receives an item key, looks that item up in mDatabase.Materials,
                // and keeps it only when its MaterialType is Steel. The same rule is used for all
                // three material factories in this constructor.
                mArticleFactoryLRBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLRBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Bolt and weld factories are given no predicate, so each one is built over its
                // whole Bolts or Welds table.
                mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLRBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLRBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // The clip angle picklist takes L angles only.
                mArticleFactoryLRBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    Item => mDatabase.Sections[Item].Shape == SectionShapes.L);
                mArticleFactoryLRBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLRBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLRBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
            }

            #endregion

            #region Overrides

            /// <summary>
            /// Returns true at the first active key and false only after all 51 keys fail. The zone
            /// therefore counts as active if even one of its IDs is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The keys continue directly from zone 9's last ID, 290. A property added to this
                // zone must have its ID added here too, or that property alone will never make the
                // zone count as active.
                List<int> zoneDataKeys = new List<int>
                {
                    291, 292, 293, 294, 295, 296, 297, 298, 299, 300,
                    301, 302, 303, 304, 305, 306, 307, 308, 309, 310,
                    311, 312, 313, 314, 315, 316, 317, 318, 319, 320,
                    321, 322, 323, 324, 325, 326, 327, 328, 329, 330,
                    331, 332, 333, 334, 335, 336, 337, 338, 339, 340,
                    341
                };

                // Key order affects only how soon the loop stops, not the result. The list is
                // rebuilt on every call.
                foreach (int key in zoneDataKeys)
                {
                    if (mConnection.IsActive(key))
                        return true;
                }

                return false;
            }

            #endregion

            #region Databases

            /// <summary>
            /// Serves the picklist for ID 292. A null Criteria returns the whole filtered
            /// collection. Two or more entries pass only the first two to the factory and ignore
            /// the rest.
            /// </summary>
            [PropertyArticleItemsValues(292,
                "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection();

                if (Criteria.Length > 1)
                    return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);

                // This line is reached with exactly one entry or with an empty array. An empty
                // array makes Criteria[0] throw IndexOutOfRangeException, so callers with no
                // criteria must pass null instead.
                return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Uses the same null, one-entry and two-entry dispatch as for ID 292, here over the
            /// steel-only material factory for LRBeamCnx_SP.
            /// </summary>
            [PropertyArticleItemsValues(296,
                "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection();

                if (Criteria.Length > 1)
                    return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);

                return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Uses the same dispatch again for ID 297, here over the unfiltered bolt factory. Any
            /// bolt in mDatabase.Bolts can appear when Criteria is null.
            /// </summary>
            [PropertyArticleItemsValues(297,
                "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection();

                if (Criteria.Length > 1)
                    return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);

                return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
            }

            #endregion
        }

        #endregion 
    }
}
