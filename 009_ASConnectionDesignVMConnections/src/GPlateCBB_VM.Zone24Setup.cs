/*
 * Presents one zone of a connection's LRBrace settings, IDs 794 to 870, to a property editor as a
 * nested view model over an IGPlateCBB and an IConnectionDatabase. Properties read and write
 * straight through to mConnection. Each setter returns early when the value is unchanged and
 * otherwise refreshes every property. Most properties have a PropertyVisible partner tied to the
 * same numeric ID that asks the connection whether that ID is active. The constructor builds one
 * article factory per catalog field, and the ArticleContent methods pass up to two criteria
 * strings to those factories to fill pick lists.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ASConnectionDesign.Connections;
using LanguageStrings = ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone24
        private partial class GPlateCBB_VM_Zone24: RegionZoneViewModel
        {
            #region Constructors
            /// <summary>
            /// Stores the connection and database, then builds one factory per catalog field.
            /// Several material factories share an identical steel filter but are separate objects,
            /// one for each ArticleContent method.
            /// </summary>
            public GPlateCBB_VM_Zone24(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                // This assignment has to come before the factories, because each constructor call
                // below reads mDatabase.Materials, Sections, Welds or Bolts at once.
                mDatabase = Database;
                // The predicate gets an item name and looks it up in mDatabase.Materials on every
                // call, so only names whose MaterialType is Steel pass. The lambda reads the
                // mDatabase field, not a copy taken here.
                mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,(string Item)=>{return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;});
                // For tee sections only BOX-shaped entries pass. A section whose Shape is anything
                // else is left out of this list.
                mArticleFactoryLRBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,(string Item)=>{return mDatabase.Sections[Item].Shape == SectionShapes.BOX;});
                mArticleFactoryLRBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,(string Item)=>{return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;});
                mArticleFactoryLRBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,(string Item)=>{return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;});
                // Weld and bolt factories get null instead of a predicate, unlike the material and
                // section factories built here.
                mArticleFactoryLRBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLRBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,(string Item)=>{return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;});
                mArticleFactoryLRBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLRBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // Angle sections pass if their shape is L or LUnequal. The name is looked up in
                // mDatabase.Sections once for each comparison it reaches.
                mArticleFactoryLRBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,(string Item)=>{return mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.LUnequal;});
                mArticleFactoryLRBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,(string Item)=>{return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;});
                mArticleFactoryLRBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,(string Item)=>{return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;});
                // This is the last of the fourteen factories built here. Each has exactly one
                // ArticleContent method below that uses it.
                mArticleFactoryLRBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }
            #endregion
            #region Public functions
            public override bool IsAnyDataActive()
            {
                // The IDs 794 to 870 are the whole contiguous block this zone covers, including
                // IDs that have no property here; the zone counts as having data if any one of
                // them is active. The scan stops at the first active id, so the order only affects
                // how soon it returns.
                foreach(int bs in new int[]{794,795,796,797,798,799,800,801,802,803,804,805,806,807,808,809,810,811,812,813,814,815,816,817,818,819,820,821,822,823,824,825,826,827,828,829,830,831,832,833,834,835,836,837,838,839,840,841,842,843,844,845,846,847,848,849,850,851,852,853,854,855,856,857,858,859,860,861,862,863,864,865,866,867,868,869,870}) 
                {
                    // IsActive is asked once per ID, in ascending order, until one answers true.
                    if(mConnection.IsActive(bs))
                    {
                        return true;
                    }
                }
                // This is reached only after all 77 IDs from 794 to 870 have reported inactive.
                return false;
            }
            #endregion
            #region Properties

            #region ConnectorType
            /// <summary>
            /// ID 794 links this property to the PropertyValues list and PropertyVisible flag that
            /// carry the same ID. OrderIndex 0 puts it first in the zone.
            /// </summary>
            [PropertyAttribute(794, "LABEL_SER_000001AF", typeof(LanguageStrings.ASStrings), OrderIndex = 0, Html = "BoltedBraceConnectorType", IsLeading = false)]
            public int LRBrace_ConnectorType
            {
                // The connection stores a BraceConnectorType enum. Convert.ToInt32 turns it into
                // its underlying number, which is the key the dropdown matches.
                get { return Convert.ToInt32(mConnection.LRBrace_ConnectorType); }
                set
                {
                    // Both sides are compared as ints, so picking the entry that is already
                    // selected writes nothing and sends no notification.
                    if ((int)mConnection.LRBrace_ConnectorType == value) return;
                    // The int is cast to the enum as it stands. The list at ID 794 offers keys 0
                    // and 1.
                    mConnection.LRBrace_ConnectorType = (SteelFrameConnectionElements.BraceConnectorType)value;
                    // This notifies for all properties, not just this one, because changing the
                    // connector type can change which other IDs are active and therefore visible.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(794)]
            public DisplayedKeyValuePair<int>[] LRBrace_ConnectorTypeList
            {
                // A new array is built on every read. The keys are the stored enum numbers, and
                // the labels come from localized resource strings.
                get { return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0, LanguageStrings.ASStrings.DROPDOWN_SER_00000099),new DisplayedKeyValuePair<int>(1, LanguageStrings.ASStrings.DROPDOWN_SER_0000009A)}; }
            }
            [PropertyVisible(794)]
            public bool IsVisibleLRBrace_ConnectorType
            {
                // Visibility is not cached. Each read asks the connection, so after a refresh of
                // all properties it reflects the state the last setter produced.
                get { return mConnection.IsActive(794); }
            }
            #endregion
            #region s
            /// <summary>
            /// Unlike its neighbours this property is marked IsLeading = true. Its
            /// QuantitySpecifications attribute gives "20 mm".
            /// </summary>
            [PropertyAttribute(795, "LABEL_SER_0000021E", typeof(LanguageStrings.ASStrings), OrderIndex = 1, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("20 mm")]
            public Quantity LRBrace_s
            {
                // The Quantity is passed through as the connection holds it. Any unit conversion
                // for display is done outside this class.
                get { return mConnection.LRBrace_s; }
                set
                {
                    // The early return on an equal Quantity keeps an edit that changes nothing
                    // from refreshing the whole zone.
                    if (mConnection.LRBrace_s == value) return;
                    mConnection.LRBrace_s = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(795)]
            public bool IsVisibleLRBrace_s
            {
                get { return mConnection.IsActive(795); }
            }
            #endregion
            #region BraceSetback
            /// <summary>
            /// This is the only property in the zone whose connection member is not named with the
            /// LRBrace_ prefix. It still sits at ID 796 with OrderIndex 2.
            /// </summary>
            [PropertyAttribute(796, "LABEL_SER_00000184", typeof(LanguageStrings.ASStrings), OrderIndex = 2, Html = "BracesSetback", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LowerRightBraceDirectlyBoltedEndPlateBraceSetback
            {
                get { return mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback; }
                set
                {
                    // The setback follows the same pattern: compare, store, then refresh all
                    // properties.
                    if (mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback == value) return;
                    mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(796)]
            public bool IsVisibleLowerRightBraceDirectlyBoltedEndPlateBraceSetback
            {
                get { return mConnection.IsActive(796); }
            }
            #endregion
            #region WithAngles
            /// <summary>
            /// Plain bool toggle at ID 797. The editor needs no value list for it, so only a
            /// visibility member goes with it.
            /// </summary>
            [PropertyAttribute(797, "LABEL_SER_00000185", typeof(LanguageStrings.ASStrings), OrderIndex = 3, Html = "GussetAngles", IsLeading = false)]
            public bool LRBrace_WithAngles
            {
                get { return mConnection.LRBrace_WithAngles; }
                set
                {
                    // An unchanged bool returns early, so re-ticking the same state does not
                    // refresh the zone.
                    if (mConnection.LRBrace_WithAngles == value) return;
                    mConnection.LRBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(797)]
            public bool IsVisibleLRBrace_WithAngles
            {
                get { return mConnection.IsActive(797); }
            }
            #endregion
            #region WithPlates
            [PropertyAttribute(798, "LABEL_SER_00000186", typeof(LanguageStrings.ASStrings), OrderIndex = 4, Html = "GussetSplices", IsLeading = false)]
            public bool LRBrace_WithPlates
            {
                get { return mConnection.LRBrace_WithPlates; }
                set
                {
                    // Toggling splice plates can switch other IDs on or off, which is why every
                    // property is refreshed after the change.
                    if (mConnection.LRBrace_WithPlates == value) return;
                    mConnection.LRBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(798)]
            public bool IsVisibleLRBrace_WithPlates
            {
                get { return mConnection.IsActive(798); }
            }
            #endregion
            #region DC: Welded
            /// <summary>
            /// This ID 799 choice stores a ConnectionTypes enum through the same int round trip as
            /// the connector type.
            /// </summary>
            [PropertyAttribute(799, "LABEL_SER_00000039", typeof(LanguageStrings.ASStrings), OrderIndex = 5, Html = "BoltedWelded", IsLeading = false)]
            public int LRBrace_DC_Welded
            {
                get { return Convert.ToInt32(mConnection.LRBrace_DC_Welded); }
                set
                {
                    // If the stored enum's number equals the chosen key, nothing is written.
                    if ((int)mConnection.LRBrace_DC_Welded == value) return;
                    mConnection.LRBrace_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(799)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_WeldedList
            {
                // This list starts at key 1, not 0. Picking the second entry writes 2, which is
                // cast to ConnectionTypes.
                get { return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(1, LanguageStrings.ASStrings.DROPDOWN_SER_0000000B),new DisplayedKeyValuePair<int>(2, LanguageStrings.ASStrings.DROPDOWN_SER_0000000C)}; }
            }
            [PropertyVisible(799)]
            public bool IsVisibleLRBrace_DC_Welded
            {
                get { return mConnection.IsActive(799); }
            }
            #endregion
            #region DC: EndConnectionType
            /// <summary>
            /// ID 800 selects a HollowSectionEndConnectionType, and its list below offers seven
            /// keys.
            /// </summary>
            [PropertyAttribute(800, "LABEL_SER_00000187", typeof(LanguageStrings.ASStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
            public int LRBrace_DC_EndConnectionType
            {
                get { return Convert.ToInt32(mConnection.LRBrace_DC_EndConnectionType); }
                set
                {
                    // The comparison is again by number, so it works whatever order the list shows
                    // its entries in.
                    if ((int)mConnection.LRBrace_DC_EndConnectionType == value) return;
                    mConnection.LRBrace_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(800)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndConnectionTypeList
            {
                // Entries are listed in the order 0, 2, 4, 1, 3, 5, 6, and the editor shows them
                // in that array order. The key is what gets written, not the position. For
                // example, picking the third entry stores 4 and the fourth stores 1.
                get { return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0, LanguageStrings.ASStrings.DROPDOWN_SER_00000064),new DisplayedKeyValuePair<int>(2, LanguageStrings.ASStrings.DROPDOWN_SER_0000008C),new DisplayedKeyValuePair<int>(4, LanguageStrings.ASStrings.DROPDOWN_SER_0000008D),new DisplayedKeyValuePair<int>(1, LanguageStrings.ASStrings.DROPDOWN_SER_00000065),new DisplayedKeyValuePair<int>(3, LanguageStrings.ASStrings.DROPDOWN_SER_0000008E),new DisplayedKeyValuePair<int>(5, LanguageStrings.ASStrings.DROPDOWN_SER_0000008F),new DisplayedKeyValuePair<int>(6, LanguageStrings.ASStrings.DROPDOWN_SER_00000090)}; }
            }
            [PropertyVisible(800)]
            public bool IsVisibleLRBrace_DC_EndConnectionType
            {
                get { return mConnection.IsActive(800); }
            }
            #endregion
            #region DC: EndTeeConnectorType
            /// <summary>
            /// ID 801 shares the Html topic "EndConnectionType" with ID 800 but has its own label
            /// key and OrderIndex 7.
            /// </summary>
            [PropertyAttribute(801, "LABEL_SER_00000188", typeof(LanguageStrings.ASStrings), OrderIndex = 7, Html = "EndConnectionType", IsLeading = false)]
            public int LRBrace_DC_EndTeeConnectorType
            {
                get { return Convert.ToInt32(mConnection.LRBrace_DC_EndTeeConnectorType); }
                set
                {
                    if ((int)mConnection.LRBrace_DC_EndTeeConnectorType == value) return;
                    // The chosen int is cast to EndTeeConnectorType and stored, and then all
                    // properties are refreshed.
                    mConnection.LRBrace_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion
            #region ContentAndValues

            #region DC_EndTeeConnectorMaterial
            /// <summary>
            /// This ArticleContent method and the ones below it serve the catalog fields of the
            /// zone. Their IDs (802, 803, 806, 809 and so on) fall inside the 794 to 870 block that
            /// IsAnyDataActive scans.
            /// </summary>
            [PropertyArticleItemsValues(802, "LABEL_SER_00000053", typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LRBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                // A null Criteria asks the factory for its whole collection with no narrowing.
                if (Criteria == null) { return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(); }
                // An array of length 1 passes only its first element. An empty array also passes
                // this test, and reading Criteria[0] then throws IndexOutOfRangeException.
                if (Criteria.Length <= 1) { return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]); }
                // Only the first two criteria reach the factory. A third or later element is
                // ignored.
                return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region DC_EndTeeSection
            /// <summary>
            /// This section list is limited to BOX shapes by the factory's predicate. Null,
            /// one-element and two-element criteria are handled as for the material list above.
            /// </summary>
            [PropertyArticleItemsValues(803, "LABEL_SER_00000052", typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LRBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0]); }
                return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region DC_EndPlateMaterial
            /// <summary>
            /// End plate material has its own steel-only factory. Criteria are handled the same way
            /// as for ID 802.
            /// </summary>
            [PropertyArticleItemsValues(806, "LABEL_SER_00000053", typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LRBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]); }
                return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region DC_CoverPlatesMaterial
            /// <summary>
            /// Cover plate material, ID 809, uses another steel-only factory built in the
            /// constructor.
            /// </summary>
            [PropertyArticleItemsValues(809, "LABEL_SER_00000053", typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LRBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]); }
                return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region DC_EndWeld
            /// <summary>
            /// The end weld list uses the Welds factory, which was built with a null predicate.
            /// </summary>
            [PropertyArticleItemsValues(813, "LABEL_SER_00000057", typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LRBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0]); }
                return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region DC_Bolts_bolt
            /// <summary>
            /// Bolt choices at ID 820 come from the Bolts factory, which was also built with a null
            /// predicate.
            /// </summary>
            [PropertyArticleItemsValues(820, "LABEL_SER_0000003A", typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LRBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]); }
                return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region DC_TieRod_PlateMaterial
            /// <summary>
            /// Tie rod plate material, ID 831, uses its own steel-only material factory.
            /// </summary>
            [PropertyArticleItemsValues(831, "LABEL_SER_00000053", typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LRBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]); }
                return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region DC_TieRod_Weld
            /// <summary>
            /// Tie rod weld, ID 835, uses a separate Welds factory from the end weld and the ID 842
            /// weld.
            /// </summary>
            [PropertyArticleItemsValues(835, "LABEL_SER_00000057", typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LRBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]); }
                return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region DC_Weld
            /// <summary>
            /// This ID 842 weld list is the third Welds-based factory in the zone. Each of the
            /// three is a distinct instance.
            /// </summary>
            [PropertyArticleItemsValues(842, "LABEL_SER_00000057", typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LRBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBrace_DC_Weld.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0]); }
                return mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region Claw_Angle
            /// <summary>
            /// Claw angle choices are limited to L and LUnequal sections by the constructor's
            /// predicate.
            /// </summary>
            [PropertyArticleItemsValues(845, "LABEL_SER_00000052", typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LRBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBrace_Claw_Angle.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0]); }
                return mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region Claw_Material
            /// <summary>
            /// Claw material, ID 846, uses a steel-only factory.
            /// </summary>
            [PropertyArticleItemsValues(846, "LABEL_SER_00000053", typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LRBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBrace_Claw_Material.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0]); }
                return mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region Claw_Bolts_bolt
            /// <summary>
            /// Claw bolts, ID 848, draw from a Bolts factory with a null predicate.
            /// </summary>
            [PropertyArticleItemsValues(848, "LABEL_SER_0000003A", typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LRBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]); }
                return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region Splice_Material
            /// <summary>
            /// Splice material, ID 857, is filtered to steel like the other material lists.
            /// </summary>
            [PropertyArticleItemsValues(857, "LABEL_SER_00000053", typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LRBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBrace_Splice_Material.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0]); }
                return mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region Splice_Bolts_bolt
            /// <summary>
            /// Splice bolts at ID 859 is the highest ID served by a content method here. IDs from
            /// 860 to 870 are only checked by IsAnyDataActive.
            /// </summary>
            [PropertyArticleItemsValues(859, "LABEL_SER_0000003A", typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LRBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]); }
                return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #endregion
            #endregion
        }
        #endregion
    }
}
