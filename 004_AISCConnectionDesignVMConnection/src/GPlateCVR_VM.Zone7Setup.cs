/*
 * Presents one region of an IGPlateCVR connection as editable, attributed properties. Every value
 * is read from and written to the connection object the view model is given. The constructor
 * builds one article factory per dropdown list from the IConnectionDatabase. The ...ArticleContent
 * methods, tagged with PropertyArticleItemsValues, ask those factories for name/image collections.
 * Each property's ID equals its OrderIndex + 84 (84 at OrderIndex 0, 90 at OrderIndex 6). That ID
 * ties the property to its PropertyVisible flag, its list and the ID range IsAnyDataActive checks.
 * Setters skip values equal to the stored one, and call NotifyPropertiesChanged only after storing
 * a new value.
 */
using System;

using Bentley.Structural.Units;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using General.Core;
using General.DesktopControls.PropertyEditor;

using SteelFrameConnectionElements;

using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 1)]
        [PropertyGroup("LABEL_SCR_000001B9", typeof(AISCStrings), 2, 3)]
        [PropertyGroup("LABEL_JOA_0000000C",   typeof(AISCStrings), 4, 18)]
        [PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 19, 20)]
        [PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 21, 24)]
        [PropertyGroup("LABEL_SCR_00000098", typeof(AISCStrings), 25, 37)]
        [PropertyGroup("LABEL_SCR_00000192", typeof(AISCStrings), 38, 50)]
        private partial class GPlateCVR_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// Every getter and setter reads or writes this connection directly; the view model
            /// keeps no copy of its own.
            /// </summary>
            private readonly IGPlateCVR mConnection;
            /// <summary>
            /// Used in the constructor to pick each factory's source list, and read again by the
            /// filter lambdas on every call, because they capture this and recast mDatabase's lists
            /// each time.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// All article factories are built here, so the Database lists must be ready before
            /// this constructor runs.
            /// </summary>
            public GPlateCVR_VM_Zone7(IGPlateCVR Connection, IConnectionDatabase Database)
            {
                // Both fields must be assigned before the factories below, because each factory's
                // first argument dereferences mDatabase. A null Database therefore throws
                // NullReferenceException at the first factory, not later.
                mConnection = Connection;
                mDatabase = Database;

                // Material lists offer only entries whose MaterialType is Steel; the filter looks
                // each name up again in the same material list.
                mArticleFactoryURBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>
                    (mDatabase.Materials,
                    (string Item) => ((TArticleList<Material, MaterialFilter>)mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel);
                // Same steel-only filter as the gusset plate list, built as a separate factory so
                // each material dropdown has its own instance.
                mArticleFactoryURBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>
                    (mDatabase.Materials,
                    (string Item) => ((TArticleList<Material, MaterialFilter>)mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel);
                // Bolt and weld factories pass a null filter, so every database entry is offered.
                mArticleFactoryURBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>
                    (mDatabase.Bolts, null);
                // Both weld lists draw on the same mDatabase.Welds with no filter, but each
                // dropdown still gets its own factory.
                mArticleFactoryURBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>
                    (mDatabase.Welds, null);
                mArticleFactoryURBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>
                    (mDatabase.Welds, null);
                // Clip angle sections accept both Angle and UnequalAngle shapes, and no other
                // shape.
                mArticleFactoryURBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>
                    (mDatabase.Sections,
                    (string Item) => ((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.L
                        || ((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.LUnequal);
                // The clip angle material list repeats the steel-only check used by the two plate
                // material lists. The cast and the name lookup run each time the lambda is called,
                // not when the factory is built.
                mArticleFactoryURBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>
                    (mDatabase.Materials,
                    (string Item) => ((TArticleList<Material, MaterialFilter>)mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel);
                // The CA bolt and weld factories for SP and BP are separate from the SP ones,
                // though all of them read the same unfiltered Bolts and Welds lists.
                mArticleFactoryURBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>
                    (mDatabase.Bolts, null);
                mArticleFactoryURBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>
                    (mDatabase.Welds, null);
                mArticleFactoryURBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>
                    (mDatabase.Bolts, null);
                mArticleFactoryURBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>
                    (mDatabase.Welds, null);
            }

            /// <summary>
            /// The zone counts as active if any one of IDs 84 to 134 is active, and it stops at the
            /// first match.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // This list must cover every id this zone shows, 84 through 134 with no gaps; an
                // id left out here would not keep the zone active.
                int[] activeData = new int[] { 84, 85, 86, 87, 88, 89, 90, 91, 92, 93, 94,
                    95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109, 110,
                    111, 112, 113, 114, 115, 116, 117, 118, 119, 120, 121, 122, 123,
                    124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 134};

                // An empty list or no active id falls through and returns false.
                foreach (int dataId in activeData)
                {
                    // IsActive is asked in ascending order. For a connection where only 134 is
                    // active, all 51 ids (134 − 84 + 1) are checked before true comes back.
                    if (mConnection.IsActive(dataId))
                        return true;
                }

                return false;
            }

            #region Cached Get Article

            /// <summary>
            /// Assigned once in the constructor and read only by the method below. Every list in
            /// this region has its own field of this kind.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_GussetPlate_Material;
            /// <summary>
            /// The id 85 on this attribute links the list to the URBrace_GussetPlate_Material
            /// property, which has the same id.
            /// </summary>
            [PropertyArticleItemsValues(85, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                // A null Criteria gives the full filtered list. One entry narrows by Criteria[0],
                // and two or more narrow by the first two, with any extra entries ignored. An
                // empty array still reaches Criteria[0], which throws IndexOutOfRangeException.
                if (Criteria == null)
                    return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection();
                else if (Criteria.Length < 2)
                    return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBeamCnx_SP_Material;
            /// <summary>
            /// Id 89 is URBeamCnx_SP_Material's id. LABEL_SCR_00000276 is the label key shared by
            /// every material list in this class.
            /// </summary>
            [PropertyArticleItemsValues(89, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // Same null, one-entry and two-or-more-entry branching as the gusset material
                // list, including the throw on an empty array.
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_SP_Material.CreateCollection();
                else if (Criteria.Length < 2)
                    return mArticleFactoryURBeamCnx_SP_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryURBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBeamCnx_SP_BP_bolts_bolt;
            /// <summary>
            /// Id 90 ties this unfiltered bolt list to URBeamCnx_SP_BP_bolts_bolt at OrderIndex 6.
            /// LABEL_SCR_0000007F is the key all three bolt lists share.
            /// </summary>
            [PropertyArticleItemsValues(90, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] URBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length < 2)
                    return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_SP_SP_welds_Weld;
            /// <summary>
            /// Id 100 maps to OrderIndex 16 (100 − 84), which falls inside the PropertyGroup range
            /// 4–18. The attribute's id alone links the list to its property.
            /// </summary>
            [PropertyArticleItemsValues(100, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] URBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length < 2)
                    return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_DW_BP_welds_Weld;
            /// <summary>
            /// Id 103 maps to OrderIndex 19, the first slot of the 19–20 group. It uses the same
            /// weld label key as id 100.
            /// </summary>
            [PropertyArticleItemsValues(103, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] URBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length < 2)
                    return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Holds the only section factory here. Its filter admits a name when the section's
            /// Shape is L or LUnequal, looking the name up twice in the worst case.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBeamCnx_CA_Angle;
            /// <summary>
            /// The id 105 links this section list to the clip angle property, which has the same
            /// id.
            /// </summary>
            [PropertyArticleItemsValues(105, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] URBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                // A null Criteria returns every L and LUnequal section. One or two entries narrow
                // that filtered set further, never widen it past the shape rule.
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection();
                else if (Criteria.Length < 2)
                    return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
                return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBeamCnx_CA_Material;
            /// <summary>
            /// Id 106 is OrderIndex 22, next to the clip angle section list at 105 (OrderIndex 21);
            /// both sit in the 21–24 group.
            /// </summary>
            [PropertyArticleItemsValues(106, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_Material.CreateCollection();
                else if (Criteria.Length < 2)
                    return mArticleFactoryURBeamCnx_CA_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryURBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBeamCnx_CA_SP_bolts_bolt;
            /// <summary>
            /// Id 110 is OrderIndex 26, inside the 25–37 group.
            /// </summary>
            [PropertyArticleItemsValues(110, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] URBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection();
                else if (Criteria.Length < 2)
                    return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_CA_SP_welds_Weld;
            /// <summary>
            /// Id 120 is OrderIndex 36, still inside the 25–37 group, so this weld list and the
            /// bolt list at 110 fall under one heading.
            /// </summary>
            [PropertyArticleItemsValues(120, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] URBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length < 2)
                    return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBeamCnx_CA_BP_bolts_bolt;
            /// <summary>
            /// Id 123 is OrderIndex 39, in the last group, 38–50.
            /// </summary>
            [PropertyArticleItemsValues(123, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] URBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length < 2)
                    return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_CA_BP_welds_Weld;
            /// <summary>
            /// Id 132 is OrderIndex 48, the highest article list id here. It still lies below 134,
            /// the top of the range IsAnyDataActive checks.
            /// </summary>
            [PropertyArticleItemsValues(132, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] URBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length < 2)
                    return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            /// <summary>
            /// IDs 84 to 90 must match the IDs in IsAnyDataActive and in the PropertyVisible
            /// attributes. OrderIndex 0 to 6 places these fields inside the class-level
            /// PropertyGroup ranges.
            /// </summary>
            [Property(84, "LABEL_SCR_00000163", typeof(AISCStrings), OrderIndex = 0, Html = "GussetCVR")]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_t
            {
                // Reads straight through to the connection, so a change made elsewhere on
                // mConnection shows on the next get with no refresh step.
                get { return mConnection.URBrace_GussetPlate_t; }
                set
                {
                    // The comparison uses Quantity's == operator. When it reports equal, the
                    // setter returns before storing or notifying.
                    if (mConnection.URBrace_GussetPlate_t == value) return;

                    mConnection.URBrace_GussetPlate_t = value;

                    // Runs only after the new value is stored, so anything reacting to the notice
                    // reads the updated value from mConnection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Uses the same IsActive(84) call that IsAnyDataActive makes first. Whenever this
            /// returns true, IsAnyDataActive returns true as well.
            /// </summary>
            [PropertyVisible(84)]
            public bool IsVisibleURBrace_GussetPlate_t
            {
                get { return mConnection.IsActive(84); }
            }

            /// <summary>
            /// OrderIndex 1 keeps this in the 0–1 group with the gusset thickness. The setter
            /// stores any string without checking it against the id 85 list.
            /// </summary>
            [Property(85, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material")]
            public string URBrace_GussetPlate_Material
            {
                get { return mConnection.URBrace_GussetPlate_Material; }
                set
                {
                    // String == compares ordinally and case-sensitively, so a name differing only
                    // in letter case counts as a change and triggers a notice.
                    if (mConnection.URBrace_GussetPlate_Material == value) return;

                    mConnection.URBrace_GussetPlate_Material = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(85)]
            public bool IsVisibleURBrace_GussetPlate_Material
            {
                // Visibility depends only on the connection's IsActive result; nothing in this
                // view model keeps its own flag.
                get { return mConnection.IsActive(85); }
            }

            /// <summary>
            /// The clip type is shown as an int, but the connection stores it as
            /// GussetConnectorType.
            /// </summary>
            [Property(86, "LABEL_SCR_000001AC", typeof(AISCStrings), OrderIndex = 2, Html = "CnxType")]
            public int URBeamCnx_ClipType
            {
                // Convert.ToInt32 turns the enum into its underlying number for the dropdown key.
                get { return Convert.ToInt32(mConnection.URBeamCnx_ClipType); }
                set
                {
                    // The stored enum is compared as an int so that selecting the current option
                    // again raises no notice.
                    if ((int)mConnection.URBeamCnx_ClipType == value) return;

                    // Any int is cast without a range check, so a value outside 1 to 3 is stored
                    // as is.
                    mConnection.URBeamCnx_ClipType = (GussetConnectorType)value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(86) binds this fixed list to URBeamCnx_ClipType by id. A new array is
            /// built on every get.
            /// </summary>
            [PropertyValues(86)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_ClipTypeList
            {
                get
                {
                    // Keys 1 to 3 must match GussetConnectorType values, or the current value will
                    // not map to any listed option.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000002),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000003),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000004),
                    };
                }
            }

            /// <summary>
            /// Id 86 gates both the clip type field and its list, which share the id.
            /// </summary>
            [PropertyVisible(86)]
            public bool IsVisibleURBeamCnx_ClipType
            {
                get { return mConnection.IsActive(86); }
            }

            /// <summary>
            /// OrderIndex 3 is the second and last slot of the 2–3 group, shared with the clip type
            /// at OrderIndex 2.
            /// </summary>
            [Property(87, "LABEL_SCR_000001AD", typeof(AISCStrings), OrderIndex = 3, Html = "Setback")]
            [QuantitySpecifications("0.5 in")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_sB
            {
                get { return mConnection.URBrace_GussetPlate_sB; }
                set
                {
                    // Same equality guard as the other Quantity setters: an equal value leaves the
                    // connection untouched and raises no notice.
                    if (mConnection.URBrace_GussetPlate_sB == value) return;

                    mConnection.URBrace_GussetPlate_sB = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(87)]
            public bool IsVisibleURBrace_GussetPlate_sB
            {
                get { return mConnection.IsActive(87); }
            }

            /// <summary>
            /// OrderIndex 4 opens the 4–18 group, which spans ids 88 through 102.
            /// </summary>
            [Property(88, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 4, Html = "Single_plate")]
            [QuantitySpecifications("0.25 in")]
            public Bentley.Structural.Units.Quantity URBeamCnx_SP_tp
            {
                // Like the other getters, this returns the connection's value as is, with no
                // conversion or default.
                get { return mConnection.URBeamCnx_SP_tp; }
                set
                {
                    if (mConnection.URBeamCnx_SP_tp == value) return;

                    mConnection.URBeamCnx_SP_tp = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(88)]
            public bool IsVisibleURBeamCnx_SP_tp
            {
                get { return mConnection.IsActive(88); }
            }

            /// <summary>
            /// Id 89, the second material field, is backed by the steel-only factory
            /// mArticleFactoryURBeamCnx_SP_Material.
            /// </summary>
            [Property(89, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 5, Html = "Material")]
            public string URBeamCnx_SP_Material
            {
                get { return mConnection.URBeamCnx_SP_Material; }
                set
                {
                    // The guard uses ordinal string ==, so only an exact match skips the store and
                    // the notice.
                    if (mConnection.URBeamCnx_SP_Material == value) return;

                    mConnection.URBeamCnx_SP_Material = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(89)]
            public bool IsVisibleURBeamCnx_SP_Material
            {
                // Id 89 gates both this field and its material list, which carry the same id.
                get { return mConnection.IsActive(89); }
            }

            /// <summary>
            /// Bolt names come from the unfiltered bolt list tied to id 90.
            /// </summary>
            [Property(90, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 6, Html = "Bolt")]
            public string URBeamCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.URBeamCnx_SP_BP_bolts_bolt; }
                set
                {
                    // The bolt name is stored as given. Nothing here checks it against the id 90
                    // list, and a null value passes through to the connection.
                    if (mConnection.URBeamCnx_SP_BP_bolts_bolt == value) return;

                    mConnection.URBeamCnx_SP_BP_bolts_bolt = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Id 90 is the highest id with a visibility flag here, while IsAnyDataActive still
            /// checks ids 91 to 134 above it.
            /// </summary>
            [PropertyVisible(90)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.IsActive(90); }
            }
        }
    }
}
