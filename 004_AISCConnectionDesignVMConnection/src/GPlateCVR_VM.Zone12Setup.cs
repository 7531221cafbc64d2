/*
 * Supplies one editor zone for a brace connection: a nested view model exposing a group of LRBrace
 * settings of an IGPlateCVR connection. The constructor keeps the connection and database and
 * builds one article factory per selectable list. The ArticleContent methods hand those lists out,
 * each tagged by an attribute with the property id it serves. Each editable property reads from
 * and writes straight to the connection, raising NotifyPropertiesChanged only on a real change.
 * Each IsVisible property asks the connection whether its id is active, and IsAnyDataActive
 * reports whether any id in the zone's range is active.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM
    {
        private partial class GPlateCVR_VM_Zone12 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            #region Constructors

            /// <summary>
            /// Both arguments are kept for the life of the zone: mConnection backs every property
            /// below and mDatabase supplies the catalogues from which the article factories are
            /// built, so the factories are created here once and reused by every list request.
            /// </summary>
            public GPlateCVR_VM_Zone12(IGPlateCVR Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Each factory serves exactly one ArticleContent method below. Weld and bolt
                // factories are built without an item predicate, unlike the material and section
                // factories.
                mArticleFactoryLRBrace_ReinforcementWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLRBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                // Material factories keep only entries whose MaterialType is Steel; the predicate
                // uses item to index mDatabase.Materials. The same steel test is repeated for each
                // material factory in this constructor.
                mArticleFactoryLRBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, item => (mDatabase.Materials[item].MaterialType == MaterialTypes.Steel));
                mArticleFactoryLRBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLRBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, item => (mDatabase.Materials[item].MaterialType == MaterialTypes.Steel));
                // The end tee section list is limited to sections whose Shape is
                // SectionShapes.HSW.
                mArticleFactoryLRBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, item => (mDatabase.Sections[item].Shape == SectionShapes.HSW));
                mArticleFactoryLRBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, item => (mDatabase.Materials[item].MaterialType == MaterialTypes.Steel));
                mArticleFactoryLRBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, item => (mDatabase.Materials[item].MaterialType == MaterialTypes.Steel));
                mArticleFactoryLRBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // Angle sections accept either of two shapes, L or LW, joined with ||, so a
                // section of either shape passes the predicate.
                mArticleFactoryLRBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, item => (mDatabase.Sections[item].Shape == SectionShapes.L) || (mDatabase.Sections[item].Shape == SectionShapes.LW));
                mArticleFactoryLRBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, item => (mDatabase.Materials[item].MaterialType == MaterialTypes.Steel));
                mArticleFactoryLRBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLRBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, item => (mDatabase.Materials[item].MaterialType == MaterialTypes.Steel));
                mArticleFactoryLRBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
            }

            #endregion

            #region Methods

            /// <summary>
            /// Reports true as soon as any listed id is active on the connection, and false only
            /// when all 78 ids from 420 to 497 are inactive; an id outside that range is never
            /// consulted here.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] properties =
                {
                    420, 421, 422, 423, 424, 425, 426, 427, 428, 429, 430, 431, 432, 433, 434, 435, 436, 437, 438, 439,
                    440, 441, 442, 443, 444, 445, 446, 447, 448, 449, 450, 451, 452, 453, 454, 455, 456, 457, 458, 459,
                    460, 461, 462, 463, 464, 465, 466, 467, 468, 469, 470, 471, 472, 473, 474, 475, 476, 477, 478, 479,
                    480, 481, 482, 483, 484, 485, 486, 487, 488, 489, 490, 491, 492, 493, 494, 495, 496, 497
                };
                foreach (int i in properties)
                {
                    // Short-circuits on the first active id, so later ids are not queried; for
                    // example, if 421 is active the loop stops after checking 420 and 421.
                    if (mConnection.IsActive(i))
                        return true;
                }
                return false;
            }

            #endregion

            #region Article Content Provider

            /// <summary>
            /// The attribute links this list to id 424, which is also the id of the
            /// LRBrace_ReinforcementWeld string property below.
            /// </summary>
            [PropertyArticleItemsValues(424, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_ReinforcementWeldArticleContent(string[] Criteria)
            {
                // Criteria chooses the overload: null asks for the call without arguments, a
                // one-element array passes its single entry, and an array of two or more passes
                // the first two entries and ignores the rest. For example, {"A","B","C"} calls
                // CreateCollection("A","B").
                if (Criteria == null)
                    return mArticleFactoryLRBrace_ReinforcementWeld.CreateCollection();
                else if(Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_ReinforcementWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Serves id 432 with the bolt catalogue; the Criteria branches work the same way as in
            /// LRBrace_ReinforcementWeldArticleContent.
            /// </summary>
            [PropertyArticleItemsValues(432, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This list and the next two use literal ids, while the later lists take theirs from
            /// PropertiesInConnectionDialog or UIHook; in every case the id is what pairs a list
            /// with its property.
            /// </summary>
            [PropertyArticleItemsValues(443, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(446, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(452, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_DC_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Ids from here on come from named constants, so their numbers are not written in this
            /// file; IsAnyDataActive only counts them if they fall within 420 to 497.
            /// </summary>
            [PropertyArticleItemsValues(PropertiesInConnectionDialog.LRBrace_DC_EndTeeConnectorMaterial, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Offers only HSW-shaped sections, through the factory's predicate.
            /// </summary>
            [PropertyArticleItemsValues(PropertiesInConnectionDialog.LRBrace_DC_EndTeeSection, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(PropertiesInConnectionDialog.LRBrace_DC_EndPlateMaterial, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(PropertiesInConnectionDialog.LRBrace_DC_CoverPlatesMaterial, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(PropertiesInConnectionDialog.LRBrace_DC_EndWeld, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Offers sections of shape L or LW only, through the factory's predicate.
            /// </summary>
            [PropertyArticleItemsValues(PropertiesInConnectionDialog.LRBrace_Claw_Angle, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_Claw_Angle.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(PropertiesInConnectionDialog.LRBrace_Claw_Material, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_Claw_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(PropertiesInConnectionDialog.LRBrace_Claw_Bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The splice lists take their ids from UIHook instead of PropertiesInConnectionDialog.
            /// </summary>
            [PropertyArticleItemsValues(UIHook.LRBrace_Splice_Material, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_Splice_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolt list for the splice, using the same unfiltered bolt catalogue as the other bolt
            /// lists.
            /// </summary>
            [PropertyArticleItemsValues(UIHook.LRBrace_Splice_Bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region Parameters

            /// <summary>
            /// Parameters follow one pattern. The getter reads the connection. The setter returns
            /// early when the value is unchanged; otherwise it writes the connection and calls
            /// NotifyPropertiesChanged. A matching IsVisible property returns mConnection.IsActive
            /// for the same id. OrderIndex runs 0 to 7 through this region in declaration order.
            /// </summary>
            [Property(420, "LABEL_SCR_00000166", typeof(AISCStrings), OrderIndex = 0, Html = "BraceReinforcement", IsLeading = false)]
            public bool LRBrace_WithReinforcementArea
            {
                get
                {
                    return mConnection.LRBrace_WithReinforcementArea;
                }
                set
                {
                    // The early return keeps an unchanged write from raising
                    // NotifyPropertiesChanged, so setting the current value again does nothing.
                    if (mConnection.LRBrace_WithReinforcementArea == value)
                        return;
                    mConnection.LRBrace_WithReinforcementArea = value;
                    // Notification comes after the write, so anything reacting to it reads the new
                    // value from the connection.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is not stored here; it is asked of the connection each time it is read.
            /// </summary>
            [PropertyVisible(420)]
            public bool IsVisibleLRBrace_WithReinforcementArea
            {
                get
                {
                    return mConnection.IsActive(420);
                }
            }

            /// <summary>
            /// Quantity setters compare with == on Bentley.Structural.Units.Quantity, so whether a
            /// value counts as unchanged depends on that type's equality.
            /// </summary>
            [Property(421, "LABEL_SCR_00000167", typeof(AISCStrings), OrderIndex = 1, Html = "BraceReinforcementData", IsLeading = false), QuantitySpecifications("0.25 in")]
            public Bentley.Structural.Units.Quantity LRBrace_ReinforcementThickness
            {
                get
                {
                    return mConnection.LRBrace_ReinforcementThickness;
                }
                set
                {
                    if (mConnection.LRBrace_ReinforcementThickness == value)
                        return;
                    mConnection.LRBrace_ReinforcementThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(421)]
            public bool IsVisibleLRBrace_ReinforcementThickness
            {
                get
                {
                    return mConnection.IsActive(421);
                }
            }

            /// <summary>
            /// Same pass-through pattern as the thickness, with its own id 422 and OrderIndex 2.
            /// </summary>
            [Property(422, "LABEL_SCR_00000168", typeof(AISCStrings), OrderIndex = 2, Html = "BraceReinforcementData", IsLeading = false), QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LRBrace_ReinforcementHeight
            {
                get
                {
                    return mConnection.LRBrace_ReinforcementHeight;
                }
                set
                {
                    if (mConnection.LRBrace_ReinforcementHeight == value)
                        return;
                    mConnection.LRBrace_ReinforcementHeight = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(422)]
            public bool IsVisibleLRBrace_ReinforcementHeight
            {
                get
                {
                    return mConnection.IsActive(422);
                }
            }

            [Property(423, "LABEL_SCR_00000169", typeof(AISCStrings), OrderIndex = 3, Html = "BraceReinforcementData", IsLeading = false), QuantitySpecifications("10 in")]
            public Bentley.Structural.Units.Quantity LRBrace_ReinforcementLength
            {
                get
                {
                    return mConnection.LRBrace_ReinforcementLength;
                }
                set
                {
                    if (mConnection.LRBrace_ReinforcementLength == value)
                        return;
                    mConnection.LRBrace_ReinforcementLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(423)]
            public bool IsVisibleLRBrace_ReinforcementLength
            {
                get
                {
                    return mConnection.IsActive(423);
                }
            }

            /// <summary>
            /// Stores the weld as a string; the choices come from
            /// LRBrace_ReinforcementWeldArticleContent, which carries the same id 424. The setter's
            /// string == is an ordinal, case-sensitive comparison.
            /// </summary>
            [Property(424, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 4, Html = "BraceReinforcementData", IsLeading = false)]
            public string LRBrace_ReinforcementWeld
            {
                get
                {
                    return mConnection.LRBrace_ReinforcementWeld;
                }
                set
                {
                    if (mConnection.LRBrace_ReinforcementWeld == value)
                        return;
                    mConnection.LRBrace_ReinforcementWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(424)]
            public bool IsVisibleLRBrace_ReinforcementWeld
            {
                get
                {
                    return mConnection.IsActive(424);
                }
            }

            /// <summary>
            /// An int, unlike the Quantity dimensions above, so the setter's change check compares
            /// plain integers.
            /// </summary>
            [Property(425, "LABEL_SCR_00000154", typeof(AISCStrings), OrderIndex = 5, Html = "BraceReinforcementData", IsLeading = false)]
            public int LRBrace_ReinforcementWeldD
            {
                get
                {
                    return mConnection.LRBrace_ReinforcementWeldD;
                }
                set
                {
                    if (mConnection.LRBrace_ReinforcementWeldD == value)
                        return;
                    mConnection.LRBrace_ReinforcementWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(425)]
            public bool IsVisibleLRBrace_ReinforcementWeldD
            {
                get
                {
                    return mConnection.IsActive(425);
                }
            }

            /// <summary>
            /// The connection stores a BraceConnectorType enum but the editor works with an int, so
            /// the getter converts and the setter casts back.
            /// </summary>
            [Property(426, "LABEL_SER_00000005", typeof(AISCStrings), OrderIndex = 6, Html = "BoltedBraceConnectorType", IsLeading = false)]
            public int LRBrace_ConnectorType
            {
                get
                {
                    // Convert.ToInt32 on the enum returns its underlying number, which is matched
                    // against the dropdown keys 0 and 1.
                    return System.Convert.ToInt32(mConnection.LRBrace_ConnectorType);
                }
                set
                {
                    // Compares as int, so the incoming value needs no conversion before the change
                    // check.
                    if ((int)mConnection.LRBrace_ConnectorType == value)
                        return;
                    // The cast maps the int onto BraceConnectorType by underlying value, so the
                    // keys 0 and 1 in the list below must match that enum's numbering.
                    mConnection.LRBrace_ConnectorType = (BraceConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(426) supplies the fixed choices for the connector type: key 0 and key
            /// 1, each with a localized label from AISCStrings.
            /// </summary>
            [PropertyValues(426)]
            public DisplayedKeyValuePair<int>[] LRBrace_ConnectorTypeList
            {
                get
                {
                    // A new two-entry array is built on every read.
                    return new[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_MAR_00000005), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_MAR_00000006) };
                }
            }
            [PropertyVisible(426)]
            public bool IsVisibleLRBrace_ConnectorType
            {
                get
                {
                    return mConnection.IsActive(426);
                }
            }

            /// <summary>
            /// The only property in this zone marked IsLeading = true. Its Html group, Setback,
            /// also differs from the reinforcement groups above.
            /// </summary>
            [Property(427, "LABEL_SCR_0000016A", typeof(AISCStrings), OrderIndex = 7, Html = "Setback", IsLeading = true), QuantitySpecifications("1.0 in")]
            public Bentley.Structural.Units.Quantity LRBrace_s
            {
                get
                {
                    return mConnection.LRBrace_s;
                }
                set
                {
                    if (mConnection.LRBrace_s == value)
                        return;
                    mConnection.LRBrace_s = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// As with the others, visibility of id 427 is decided by the connection, not by this
            /// view model.
            /// </summary>
            [PropertyVisible(427)]
            public bool IsVisibleLRBrace_s
            {
                get
                {
                    return mConnection.IsActive(427);
                }
            }

            #endregion
        }

    }
}
