/*
 * Builds the editor properties for zone 8 of the GPlateVXB connection. The zone covers the brace
 * connector type, the setbacks, angles versus plates, and the pickers for the direct connection,
 * claw and splice. Each property reads and writes straight through to the IGPlateVXB connection,
 * and its attributes carry an integer id that links the value member, its dropdown list and its
 * visibility flag. Visibility and the zone-level IsAnyDataActive both ask the connection's
 * IsActive for those IDs. The article pickers return lists from ArticleCollectionFactory fields,
 * and those fields exist only after the constructor has run.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using AISCConnectionDesign;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using General.ControlsBuilder;
using System.Xml.XPath;
using SteelFrameConnectionElements;
using Environment = System.Environment;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateVXB_VM : IConnectionViewModel
    {
        private partial class GPlateVXB_VM_Zone8 : RegionZoneViewModel
        {
            /// <summary>
            /// Keeps the connection and database, then builds one factory per article picker in the
            /// zone. Bolt and weld factories get null where the material and section factories get
            /// a predicate, so only materials and sections are narrowed here.
            /// </summary>
            public GPlateVXB_VM_Zone8(IGPlateVXB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The predicates below read mDatabase when they run, not when they are built, so
                // they always look items up in the database held by this instance.
                mArticleFactoryLLBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                // The material filter keeps only items whose MaterialType is Steel. The other
                // material factories at 33, 35, 36, 40 and 42 use the same test.
                mArticleFactoryLLBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLLBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLLBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // The end tee section picker lists only sections whose Shape is I.
                mArticleFactoryLLBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.I);
                mArticleFactoryLLBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLLBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // This end weld factory is separate from the other weld factories, although it is
                // built over the same Welds collection with the same null argument.
                mArticleFactoryLLBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // The claw accepts angles (L) only, so no other shape passes this filter.
                mArticleFactoryLLBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.L);
                // The claw material is restricted to steel in the same way as the other material
                // pickers.
                mArticleFactoryLLBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLLBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLLBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLLBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }

            /// <summary>
            /// Reports whether any property in this zone is active, so the zone can be hidden when
            /// none are. IDs 197 to 268 cover the whole zone, including IDs that have no property
            /// in this class. It returns as soon as one active id is found.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The 72 consecutive IDs, 197 to 268, are rebuilt on every call. Their order only
                // changes how soon a match is found. For example, if only 244 is active, the loop
                // tests 48 IDs (197 through 244) before it returns true.
                int[] arrVISProps = { 197, 198, 199, 200, 201,
                                      202, 203, 204, 205, 206, 207, 208, 209, 210, 211, 212, 213, 214, 215, 216, 217, 218, 219, 220, 221, 222, 223, 224, 225, 226, 227, 228,
                                      229, 230, 231, 232, 233, 234, 235, 236, 237, 238, 239, 240, 241, 242, 243, 244, 245, 246, 247, 248, 249, 250, 251, 252, 253, 254, 255, 256, 257, 258, 259, 260, 261, 262, 263, 264, 265, 266, 267, 268 };
                // IsActive is called on the connection for every id in turn, so the result follows
                // the connection's current state and is never cached here.
                foreach (int VISprop in arrVISProps)
                    if (mConnection.IsActive(VISprop) == true) return true;
                // False is reached only after all 72 IDs have reported inactive.
                return false;
            }

            #region PropertyBuilder
            #region Property_LLBrace_ConnectorType
            /// <summary>
            /// Id 197 ties this value to the dropdown list at 75 and the visibility flag at 85.
            /// </summary>
            [PropertyAttribute(197, "LABEL_SER_00000005", typeof(AISCStrings), OrderIndex = 0, IsLeading = false)]
            public int LLBrace_ConnectorType
            {
                // The enum is exposed as its underlying int, because the dropdown keys at 75 are
                // ints too.
                get { return Convert.ToInt32(mConnection.LLBrace_ConnectorType); }
                // The incoming int is cast back to BraceConnectorType. A C# enum cast does not
                // check the range, so values are expected to come from the list at 75. An
                // unchanged value returns before any notification.
                set { if (mConnection.LLBrace_ConnectorType == (BraceConnectorType)value) return;
                    mConnection.LLBrace_ConnectorType = (BraceConnectorType)value;
                    // Every property in this zone is notified, not just this one, because changing
                    // the connector type can switch which other IDs IsActive reports.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new array is built on each read. Its keys are the enum values cast to int, so they
            /// match what the getter at 66 returns.
            /// </summary>
            [PropertyValuesAttribute(197)]
            public DisplayedKeyValuePair<int>[] LLBrace_ConnectorTypeList 
            { 
                                get { 
                        return new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>((int)BraceConnectorType.Plates, AISCStrings.DROPDOWN_MAR_00000005),
                    new DisplayedKeyValuePair<int>((int)BraceConnectorType.Angles, AISCStrings.DROPDOWN_MAR_00000006)}; 
                    } 
                }

            /// <summary>
            /// Visibility is asked of the connection on each read, so it changes as soon as another
            /// property changes what IsActive reports.
            /// </summary>
            [PropertyVisibleAttribute(197)]
            public bool IsVisibleLLBrace_ConnectorType { get { return mConnection.IsActive(197); } }
            #endregion
            #region Property_LLBrace_s
            /// <summary>
            /// The setback is a Quantity that passes straight to the connection. The setter
            /// compares with == on Quantity before it writes.
            /// </summary>
            [PropertyAttribute(198, "LABEL_SCR_0000016A", typeof(AISCStrings), OrderIndex = 1, Html = "Setback", IsLeading = true), QuantitySpecifications("1.0 in")]
            public Quantity LLBrace_s
            {
                get { return mConnection.LLBrace_s; }
                // The early return skips both the write and NotifyPropertiesChanged when the value
                // is unchanged.
                set { if (mConnection.LLBrace_s == value) return;
                    mConnection.LLBrace_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(198)]
            public bool IsVisibleLLBrace_s { get { return mConnection.IsActive(198); } }
            #endregion
            #region Property_LLBraceDirectlyBoltedEndPlateBraceSetback
            /// <summary>
            /// Id 199 has its own setback value, separate from LLBrace_s at 198.
            /// </summary>
            [PropertyAttribute(199, "LABEL_SER_0000002E", typeof(AISCStrings), OrderIndex = 2, Html = "BraceSetback", IsLeading = false), QuantitySpecifications("0.75 in")]
            public Quantity LLBraceDirectlyBoltedEndPlateBraceSetback
            {
                get { return mConnection.LLBraceDirectlyBoltedEndPlateBraceSetback; }
                set { if (mConnection.LLBraceDirectlyBoltedEndPlateBraceSetback == value) return;
                    mConnection.LLBraceDirectlyBoltedEndPlateBraceSetback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(199)]
            public bool IsVisibleLLBraceDirectlyBoltedEndPlateBraceSetback { get { return mConnection.IsActive(199); } }
            #endregion
            #region Property_LLBrace_WithAngles
            /// <summary>
            /// Both this flag and LLBrace_WithPlates at 201 carry Html "CnxType". They are written
            /// independently, and setting one does not clear the other in this class.
            /// </summary>
            [PropertyAttribute(200, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 3, Html = "CnxType", IsLeading = false)]
            public bool LLBrace_WithAngles
            {
                get { return mConnection.LLBrace_WithAngles; }
                set { if (mConnection.LLBrace_WithAngles == value) return;
                    mConnection.LLBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(200)]
            public bool IsVisibleLLBrace_WithAngles { get { return mConnection.IsActive(200); } }
            #endregion
            #region Property_LLBrace_WithPlates
            /// <summary>
            /// Like 117, this writes only its own flag on the connection before notifying.
            /// </summary>
            [PropertyAttribute(201, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 4, Html = "CnxType", IsLeading = false)]
            public bool LLBrace_WithPlates
            {
                get { return mConnection.LLBrace_WithPlates; }
                set { if (mConnection.LLBrace_WithPlates == value) return;
                    mConnection.LLBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(201)]
            public bool IsVisibleLLBrace_WithPlates { get { return mConnection.IsActive(201); } }
            #endregion
            #region Property_LLBrace_DC_Welded
            /// <summary>
            /// The welded-or-bolted choice for the direct connection is stored as ConnectionTypes
            /// and exposed as int, following the same pattern as the connector type at 66.
            /// </summary>
            [PropertyAttribute(202, "LABEL_SCR_000001BB", typeof(AISCStrings), OrderIndex = 5, Html = "boltedWeldedDC", IsLeading = false)]
            public int LLBrace_DC_Welded
            {
                get { return Convert.ToInt32(mConnection.LLBrace_DC_Welded); }
                set { if (mConnection.LLBrace_DC_Welded == (ConnectionTypes)value) return;
                    mConnection.LLBrace_DC_Welded = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The keys are ConnectionTypes.Welded and ConnectionTypes.Bolted cast to int, so the
            /// list offers only these two choices.
            /// </summary>
            [PropertyValuesAttribute(202)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_WeldedList 
            { 
                                get { 
                        return new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000E),
                    new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000F)}; 
                    } 
                }

            [PropertyVisibleAttribute(202)]
            public bool IsVisibleLLBrace_DC_Welded { get { return mConnection.IsActive(202); } }
            #endregion
            #region Property_LLBrace_DC_Bolts_bolt
            /// <summary>
            /// Every ArticleContent method here branches on Criteria the same way. Null calls
            /// CreateCollection with no arguments, a single entry passes that entry, and two or
            /// more pass the first two and ignore the rest. An empty array falls to the
            /// two-argument call, where Criteria[0] throws IndexOutOfRangeException.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(203, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_Bolts_boltArticleContent(string[] Criteria)
           {
                   // This list comes from the unfiltered bolt factory built at 29.
                   if (Criteria == null)
                         return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection();
                    else if (Criteria.Length == 1)
                         return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                    return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
           }

            /// <summary>
            /// Id 203 is shared with the article list at 169, so the string stored here is an
            /// article name picked from that list.
            /// </summary>
            [PropertyAttribute(203, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 6, Html = "Bolt", IsLeading = false)]
            public string LLBrace_DC_Bolts_bolt
            {
                get { return mConnection.LLBrace_DC_Bolts_bolt; }
                set { if (mConnection.LLBrace_DC_Bolts_bolt == value) return;
                    mConnection.LLBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(203)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt { get { return mConnection.IsActive(203); } }
            #endregion
            #region Property_LLBrace_DC_Bolts_bolt_HT
            /// <summary>
            /// The hole type for the direct connection bolts is stored as HoleTypes and exposed as
            /// int.
            /// </summary>
            [PropertyAttribute(204, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LLBrace_DC_Bolts_bolt_HT); }
                set { if (mConnection.LLBrace_DC_Bolts_bolt_HT == (HoleTypes)value) return;
                    mConnection.LLBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four hole types are offered. Standard, Oversize, ShortSlot and LongSlot are each
            /// keyed by their int value.
            /// </summary>
            [PropertyValuesAttribute(204)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_HTList 
            { 
                                get { 
                        return new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)}; 
                    } 
                }

            [PropertyVisibleAttribute(204)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_HT { get { return mConnection.IsActive(204); } }
            #endregion
            #region Property_LLBrace_DC_TieRod_PlateMaterial
            /// <summary>
            /// The tie-rod material picker has no value property in this class. Only its list
            /// provider is declared under id 214. The same holds for the other list-only IDs below,
            /// such as 217, 223 and 228.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(214, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
           {
                   // Served by the steel-only factory built at 30.
                   if (Criteria == null)
                         return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection();
                    else if (Criteria.Length == 1)
                         return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                    return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
           }
            #endregion
            #region Property_LLBrace_DC_TieRod_Weld
            /// <summary>
            /// Served by the weld factory built at 31, which has no predicate.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(217, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
           {
                   if (Criteria == null)
                         return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection();
                    else if (Criteria.Length == 1)
                         return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                    return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
           }
            #endregion
            #region Property_LLBrace_DC_Weld
            /// <summary>
            /// Id 223 uses its own weld factory from 32, even though it shares its label with 217
            /// and 238.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(223, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_WeldArticleContent(string[] Criteria)
           {
                   if (Criteria == null)
                         return mArticleFactoryLLBrace_DC_Weld.CreateCollection();
                    else if (Criteria.Length == 1)
                         return mArticleFactoryLLBrace_DC_Weld.CreateCollection(Criteria[0]);
                    return mArticleFactoryLLBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
           }
            #endregion
            #region Property_LLBrace_DC_EndTeeConnectorMaterial
            /// <summary>
            /// Served by the steel-only factory built at 33.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(228, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
           {
                   if (Criteria == null)
                         return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                    else if (Criteria.Length == 1)
                         return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                    return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
           }
            #endregion
            #region Property_LLBrace_DC_EndTeeSection
            /// <summary>
            /// Served by the factory from 34, so only I-shaped sections are listed.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(229, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
           {
                   if (Criteria == null)
                         return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection();
                    else if (Criteria.Length == 1)
                         return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                    return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
           }
            #endregion
            #region Property_LLBrace_DC_EndPlateMaterial
            /// <summary>
            /// Served by the steel-only factory built at 35.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(233, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
           {
                   if (Criteria == null)
                         return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection();
                    else if (Criteria.Length == 1)
                         return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                    return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
           }
            #endregion
            #region Property_LLBrace_DC_CoverPlatesMaterial
            /// <summary>
            /// Served by the steel-only factory built at 36.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(235, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
           {
                   if (Criteria == null)
                         return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection();
                    else if (Criteria.Length == 1)
                         return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                    return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
           }
            #endregion
            #region Property_LLBrace_DC_EndWeld
            /// <summary>
            /// Served by the weld factory built at 37, with no predicate.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(238, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_EndWeldArticleContent(string[] Criteria)
           {
                   if (Criteria == null)
                         return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection();
                    else if (Criteria.Length == 1)
                         return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                    return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
           }
            #endregion
            #region Property_LLBrace_Claw_Angle
            /// <summary>
            /// Served by the angle-only factory that follows the comment in the constructor.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(244, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_Claw_AngleArticleContent(string[] Criteria)
           {
                   if (Criteria == null)
                         return mArticleFactoryLLBrace_Claw_Angle.CreateCollection();
                    else if (Criteria.Length == 1)
                         return mArticleFactoryLLBrace_Claw_Angle.CreateCollection(Criteria[0]);
                    return mArticleFactoryLLBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
           }
            #endregion
            #region Property_LLBrace_Claw_Material
            /// <summary>
            /// Served by the steel-only claw material factory built at 40.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(245, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_Claw_MaterialArticleContent(string[] Criteria)
           {
                   if (Criteria == null)
                         return mArticleFactoryLLBrace_Claw_Material.CreateCollection();
                    else if (Criteria.Length == 1)
                         return mArticleFactoryLLBrace_Claw_Material.CreateCollection(Criteria[0]);
                    return mArticleFactoryLLBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
           }
            #endregion
            #region Property_LLBrace_Claw_Bolts_bolt
            /// <summary>
            /// Served by the claw bolt factory built at 41, which has no predicate.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(247, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
           {
                   if (Criteria == null)
                         return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection();
                    else if (Criteria.Length == 1)
                         return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                    return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
           }
            #endregion
            #region Property_LLBrace_Splice_Material
            /// <summary>
            /// Served by the steel-only splice material factory built at 42.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(256, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_Splice_MaterialArticleContent(string[] Criteria)
           {
                   if (Criteria == null)
                         return mArticleFactoryLLBrace_Splice_Material.CreateCollection();
                    else if (Criteria.Length == 1)
                         return mArticleFactoryLLBrace_Splice_Material.CreateCollection(Criteria[0]);
                    return mArticleFactoryLLBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
           }
            #endregion
            #region Property_LLBrace_Splice_Bolts_bolt
            /// <summary>
            /// Served by the splice bolt factory built at 43, which has no predicate. It is the
            /// last list provider in this zone.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(257, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
           {
                   if (Criteria == null)
                         return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection();
                    else if (Criteria.Length == 1)
                         return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                    return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
           }
            #endregion
            #endregion
        }
    }
}
