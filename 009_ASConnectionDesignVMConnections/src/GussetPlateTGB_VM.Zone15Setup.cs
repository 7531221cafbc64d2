/*
 * Exposes one zone of an IGussetPlateTGB connection's properties to an attribute-driven property
 * editor, reading and writing each value directly on the connection object. The constructor builds
 * one article factory per catalog-backed property, and each ArticleContent method hands its
 * factory's collection to the editor, linked to a property through the GussetPlateTGBProperty ID
 * in its attribute. Enum-backed properties also publish a list of int keys with display strings,
 * and the IsVisible flags ask the connection's IsActive for the same IDs that IsAnyDataActive
 * scans to decide whether the zone has anything to show. Setters ignore unchanged values and call
 * NotifyPropertiesChanged only after the connection has been updated.
 */
using System;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
namespace ASConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone15 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        { // start LBranch

            /// <summary>
            /// Both arguments are kept for the object's lifetime, and neither is checked for null.
            /// A null Database fails at the first factory line, because the Materials collection is
            /// read immediately.
            /// </summary>
            public GussetPlateTGB_VM_Zone15(IGussetPlateTGB Connection, IConnectionDatabase Database)
                : base()
            {
                // Every getter, setter and IsActive check in this zone goes through this
                // reference, so the view model holds no property values of its own.
                mConnection = Connection;
                // This must be assigned before the factory lines, because they read
                // mDatabase.Materials, Sections, Welds and Bolts while the constructor runs.
                // Moving it below them would dereference an unset field.
                mDatabase = Database;

                // The predicate receives a key, looks it up in mDatabase.Materials on each call
                // and keeps only entries whose MaterialType is Steel. It reads the field rather
                // than the parameter, so it filters against whatever database mDatabase holds when
                // the factory runs it.
                mArticleFactoryLBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // The end tee is picked from tee sections only.
                mArticleFactoryLBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.T);
                // Each material property gets its own factory instance, even though every one
                // carries the same steel-only predicate.
                mArticleFactoryLBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // No predicate is given, so the whole of mDatabase.Welds is offered. The other
                // weld factories below are built the same way.
                mArticleFactoryLBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // Bolt factories are also unfiltered and list every entry of mDatabase.Bolts.
                mArticleFactoryLBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // Claw angles are limited to sections whose Shape is L, just as the end tee
                // factory is limited to T.
                mArticleFactoryLBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.L);
                mArticleFactoryLBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
            }

            /// <summary>
            /// Reports whether any property of this branch is currently active, so the zone can be
            /// shown or hidden as a whole. It returns false only when all 76 IDs in the range are
            /// inactive.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The enum member is cast to its int ID, which becomes the lower bound of the
                // scan.
                int firstProperty = (int) GussetPlateTGBProperty.LBranch_ConnectorType;
                // Scans a fixed block of 76 consecutive property IDs starting at
                // LBranch_ConnectorType, so this zone's properties must stay contiguous in the
                // GussetPlateTGB.Property enum. Adding or removing a branch property without
                // adjusting 76 makes the scan miss IDs or reach into the next zone's IDs.
                for (int Property = firstProperty; Property < firstProperty + 76; Property++)
                    if (mConnection.IsActive(Property))
                        return true;
                // This is reached only after every ID in the block has reported inactive.
                return false;
            }
            /// <summary>
            /// The attribute ties this method to the same property ID as the
            /// LBranch_DC_EndTeeConnectorMaterial string property, so the names listed here are the
            /// choices for that property. The label is looked up as a resource key in ASStrings.
            /// </summary>
            [PropertyArticleItemsValues((int) GussetPlateTGBProperty.LBranch_DC_EndTeeConnectorMaterial, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] LBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                // A null Criteria returns the factory's full steel-filtered collection, with no
                // further narrowing.
                if (Criteria == null) return mArticleFactoryLBranch_DC_EndTeeConnectorMaterial.CreateCollection();
                // A single criterion goes to the one-argument overload.
                if (Criteria.Length == 1) return mArticleFactoryLBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                // Two or more criteria pass only the first two, and the rest are ignored. An empty
                // array also lands here, and indexing Criteria[0] then throws
                // IndexOutOfRangeException, so a caller with no criteria must pass null.
                return mArticleFactoryLBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// This uses the same null, one-criterion and two-criteria dispatch, and the factory
            /// behind it returns only T-shape sections.
            /// </summary>
            [PropertyArticleItemsValues((int) GussetPlateTGBProperty.LBranch_DC_EndTeeSection, "LABEL_SER_00000052", typeof(ASStrings))]
            public NameImagePair[] LBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_DC_EndTeeSection.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryLBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
                return mArticleFactoryLBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// The end plate material shares its label key with the other material pickers, and
            /// only the property ID distinguishes them.
            /// </summary>
            [PropertyArticleItemsValues((int) GussetPlateTGBProperty.LBranch_DC_EndPlateMaterial, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] LBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_DC_EndPlateMaterial.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryLBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryLBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Cover plate material uses a separate factory with the same steel filter.
            /// </summary>
            [PropertyArticleItemsValues((int) GussetPlateTGBProperty.LBranch_DC_CoverPlatesMaterial, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] LBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_DC_CoverPlatesMaterial.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryLBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryLBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// The weld list is unfiltered, so every database weld is offered for this property.
            /// </summary>
            [PropertyArticleItemsValues((int) GussetPlateTGBProperty.LBranch_DC_EndWeld, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] LBranch_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_DC_EndWeld.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryLBranch_DC_EndWeld.CreateCollection(Criteria[0]);
                return mArticleFactoryLBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Bolt choices come from the unfiltered bolt factory, and the label key is shared with
            /// the other bolt pickers in this zone.
            /// </summary>
            [PropertyArticleItemsValues((int) GussetPlateTGBProperty.LBranch_DC_Bolts_bolt, "LABEL_SER_0000003A", typeof(ASStrings))]
            public NameImagePair[] LBranch_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_DC_Bolts_bolt.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryLBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryLBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// The tie rod plate material follows the same steel-only pattern.
            /// </summary>
            [PropertyArticleItemsValues((int) GussetPlateTGBProperty.LBranch_DC_TieRod_PlateMaterial, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] LBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_DC_TieRod_PlateMaterial.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryLBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryLBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// The tie rod weld uses its own unfiltered weld factory.
            /// </summary>
            [PropertyArticleItemsValues((int) GussetPlateTGBProperty.LBranch_DC_TieRod_Weld, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] LBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_DC_TieRod_Weld.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryLBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// This weld picker is again an unfiltered factory with the shared weld label key.
            /// </summary>
            [PropertyArticleItemsValues((int) GussetPlateTGBProperty.LBranch_DC_Weld, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] LBranch_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_DC_Weld.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryLBranch_DC_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// The claw angle picker shares its label key with the end tee section picker, but its
            /// factory yields L shapes instead of T shapes.
            /// </summary>
            [PropertyArticleItemsValues((int) GussetPlateTGBProperty.LBranch_Claw_Angle, "LABEL_SER_00000052", typeof(ASStrings))]
            public NameImagePair[] LBranch_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_Claw_Angle.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryLBranch_Claw_Angle.CreateCollection(Criteria[0]);
                return mArticleFactoryLBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Claw material is another steel-only factory.
            /// </summary>
            [PropertyArticleItemsValues((int) GussetPlateTGBProperty.LBranch_Claw_Material, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] LBranch_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_Claw_Material.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryLBranch_Claw_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryLBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Claw bolts come from an unfiltered bolt factory.
            /// </summary>
            [PropertyArticleItemsValues((int) GussetPlateTGBProperty.LBranch_Claw_Bolts_bolt, "LABEL_SER_0000003A", typeof(ASStrings))]
            public NameImagePair[] LBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_Claw_Bolts_bolt.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryLBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryLBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Splice material is steel-only, like every material factory built in the constructor.
            /// </summary>
            [PropertyArticleItemsValues((int) GussetPlateTGBProperty.LBranch_Splice_Material, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] LBranch_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_Splice_Material.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryLBranch_Splice_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryLBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// This is the last article picker in the zone and behaves the same way on null, one or
            /// two criteria.
            /// </summary>
            [PropertyArticleItemsValues((int) GussetPlateTGBProperty.LBranch_Splice_Bolts_bolt, "LABEL_SER_0000003A", typeof(ASStrings))]
            public NameImagePair[] LBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_Splice_Bolts_bolt.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryLBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryLBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// OrderIndex 0 places this property first. The zone's properties run from 0 to 7 in
            /// the order they are declared.
            /// </summary>
            [Property((int) GussetPlateTGBProperty.LBranch_ConnectorType, "LABEL_SER_000001AF", typeof(ASStrings), OrderIndex = 0, Html = "BoltedBraceConnectorType", IsLeading = false)]
            public int LBranch_ConnectorType
            {
                // Convert.ToInt32 returns the enum's underlying value, which is the same number
                // the setter's (int) cast compares against.
                get { return Convert.ToInt32(mConnection.LBranch_ConnectorType); }
                set
                {
                    // Choosing the value already stored leaves the connection untouched and raises
                    // no notification. For example, picking ClawAngle while ClawAngle is stored
                    // returns here.
                    if ((int) mConnection.LBranch_ConnectorType == value) return;
                    // A C# enum cast does not check its operand, so any int that arrives is stored
                    // as is.
                    mConnection.LBranch_ConnectorType = (BraceConnectorType) value;
                    // The notification comes after the write, so handlers that read back through
                    // the getters see the new value.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues((int) GussetPlateTGBProperty.LBranch_ConnectorType)]
            public DisplayedKeyValuePair<int>[] LBranch_ConnectorTypeList
            {
                get
                {
                    // A new array is built on every read. Each key is the enum's int value, so a
                    // selected entry converts back exactly through the setter's cast.
                    return new DisplayedKeyValuePair<int>[] 
                    { 
                        new DisplayedKeyValuePair<int>((int) BraceConnectorType.HSSMember, ASStrings.DROPDOWN_SER_00000099), 
                        new DisplayedKeyValuePair<int>((int) BraceConnectorType.ClawAngle, ASStrings.DROPDOWN_SER_0000009A)
                    };
                }
            }
            /// <summary>
            /// Visibility follows the connection's IsActive for this ID, the same test
            /// IsAnyDataActive applies across the whole block.
            /// </summary>
            [PropertyVisible((int) GussetPlateTGBProperty.LBranch_ConnectorType)]
            public bool IsVisibleLBranch_ConnectorType { get { return mConnection.IsActive((int) GussetPlateTGBProperty.LBranch_ConnectorType); } }
            [Property((int) GussetPlateTGBProperty.LBranch_DC_Welded, "LABEL_SER_00000039", typeof(ASStrings), OrderIndex = 1, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int LBranch_DC_Welded
            {
                // The same int conversion is used here, so the dropdown keys and the getter agree.
                get { return Convert.ToInt32(mConnection.LBranch_DC_Welded); }
                set
                {
                    if ((int) mConnection.LBranch_DC_Welded == value) return;
                    // The int is cast to ConnectionTypes without a range check, then stored.
                    mConnection.LBranch_DC_Welded = (ConnectionTypes) value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues((int) GussetPlateTGBProperty.LBranch_DC_Welded)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_WeldedList
            {
                get
                {
                    // Only Manual and LimitState are offered, in that order.
                    return new DisplayedKeyValuePair<int>[] 
                    { 
                        new DisplayedKeyValuePair<int>((int) ConnectionTypes.Manual, ASStrings.DROPDOWN_SER_0000000B), 
                        new DisplayedKeyValuePair<int>((int) ConnectionTypes.LimitState, ASStrings.DROPDOWN_SER_0000000C)
                    };
                }
            }
            [PropertyVisible((int) GussetPlateTGBProperty.LBranch_DC_Welded)]
            public bool IsVisibleLBranch_DC_Welded { get { return mConnection.IsActive((int) GussetPlateTGBProperty.LBranch_DC_Welded); } }
            [Property((int) GussetPlateTGBProperty.LBranch_DC_EndConnectionType, "LABEL_SER_00000187", typeof(ASStrings), OrderIndex = 2, Html = "EndConnectionType", IsLeading = false)]
            public int LBranch_DC_EndConnectionType
            {
                // The getter reports the stored end connection type as its int key.
                get { return Convert.ToInt32(mConnection.LBranch_DC_EndConnectionType); }
                set
                {
                    if ((int) mConnection.LBranch_DC_EndConnectionType == value) return;
                    // The incoming int becomes a HollowSectionEndConnectionType through an
                    // unchecked cast.
                    mConnection.LBranch_DC_EndConnectionType = (HollowSectionEndConnectionType) value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues((int) GussetPlateTGBProperty.LBranch_DC_EndConnectionType)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_EndConnectionTypeList
            {
                get
                {
                    // Seven choices are offered in the order written here. Each key is the int
                    // value of the matching HollowSectionEndConnectionType member.
                    return new DisplayedKeyValuePair<int>[] 
                    { 
                        new DisplayedKeyValuePair<int>((int) HollowSectionEndConnectionType.None, ASStrings.DROPDOWN_SER_00000064), 
                        new DisplayedKeyValuePair<int>((int) HollowSectionEndConnectionType.Center, ASStrings.DROPDOWN_SER_0000008C), 
                        new DisplayedKeyValuePair<int>((int) HollowSectionEndConnectionType.OverlapBottom, ASStrings.DROPDOWN_SER_0000008D), 
                        new DisplayedKeyValuePair<int>((int) HollowSectionEndConnectionType.NonCircularFlange, ASStrings.DROPDOWN_SER_00000065), 
                        new DisplayedKeyValuePair<int>((int) HollowSectionEndConnectionType.OverlapTop, ASStrings.DROPDOWN_SER_0000008E), 
                        new DisplayedKeyValuePair<int>((int) HollowSectionEndConnectionType.OverlapBoth, ASStrings.DROPDOWN_SER_0000008F), 
                        new DisplayedKeyValuePair<int>((int) HollowSectionEndConnectionType.AngleSingleSided, ASStrings.DROPDOWN_SER_00000090)
                    };
                }
            }
            /// <summary>
            /// This flag hides or shows the end connection type according to the connection's
            /// IsActive for its ID.
            /// </summary>
            [PropertyVisible((int) GussetPlateTGBProperty.LBranch_DC_EndConnectionType)]
            public bool IsVisibleLBranch_DC_EndConnectionType { get { return mConnection.IsActive((int) GussetPlateTGBProperty.LBranch_DC_EndConnectionType); } }
            /// <summary>
            /// This is the only property in the zone marked IsLeading = true. The
            /// QuantitySpecifications attribute attaches the text "20 mm" to it.
            /// </summary>
            [Property((int) GussetPlateTGBProperty.LBranch_s, "LABEL_SER_0000021E", typeof(ASStrings), OrderIndex = 3, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("20 mm")]
            public Quantity LBranch_s
            {
                // The connection's Quantity is returned directly, with no unit conversion in this
                // layer.
                get { return mConnection.LBranch_s; }
                set
                {
                    // The comparison uses Quantity's == operator, and an equal value skips both
                    // the write and the notification.
                    if (mConnection.LBranch_s == value) return;
                    mConnection.LBranch_s = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int) GussetPlateTGBProperty.LBranch_s)]
            public bool IsVisibleLBranch_s { get { return mConnection.IsActive((int) GussetPlateTGBProperty.LBranch_s); } }
            [Property((int) GussetPlateTGBProperty.LBranch_WithAngles, "LABEL_SER_00000185", typeof(ASStrings), OrderIndex = 4, Html = "GussetAngles", IsLeading = false)]
            public bool LBranch_WithAngles
            {
                // This bool property passes straight through to the connection, with no enum
                // conversion.
                get { return mConnection.LBranch_WithAngles; }
                set
                {
                    // Setting the same flag again causes no write and no notification.
                    if (mConnection.LBranch_WithAngles == value) return;
                    mConnection.LBranch_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int) GussetPlateTGBProperty.LBranch_WithAngles)]
            public bool IsVisibleLBranch_WithAngles { get { return mConnection.IsActive((int) GussetPlateTGBProperty.LBranch_WithAngles); } }
            [Property((int) GussetPlateTGBProperty.LBranch_WithPlates, "LABEL_SER_00000186", typeof(ASStrings), OrderIndex = 5, Html = "GussetSplices", IsLeading = false)]
            public bool LBranch_WithPlates
            {
                // This getter reads the connection's LBranch_WithPlates flag directly.
                get { return mConnection.LBranch_WithPlates; }
                set
                {
                    // An unchanged value returns early, matching every other setter in this zone.
                    if (mConnection.LBranch_WithPlates == value) return;
                    mConnection.LBranch_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int) GussetPlateTGBProperty.LBranch_WithPlates)]
            public bool IsVisibleLBranch_WithPlates { get { return mConnection.IsActive((int) GussetPlateTGBProperty.LBranch_WithPlates); } }
            /// <summary>
            /// The Html topic string "EndConnectionType" is the same one used by
            /// LBranch_DC_EndConnectionType.
            /// </summary>
            [Property((int) GussetPlateTGBProperty.LBranch_DC_EndTeeConnectorType, "LABEL_SER_00000188", typeof(ASStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
            public int LBranch_DC_EndTeeConnectorType
            {
                get { return Convert.ToInt32(mConnection.LBranch_DC_EndTeeConnectorType); }
                set
                {
                    if ((int) mConnection.LBranch_DC_EndTeeConnectorType == value) return;
                    // The int is cast to EndTeeConnectorType without validation before being
                    // stored.
                    mConnection.LBranch_DC_EndTeeConnectorType = (EndTeeConnectorType) value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues((int) GussetPlateTGBProperty.LBranch_DC_EndTeeConnectorType)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // Two entries are offered, Standard and END_TEE, keyed by their enum int
                    // values.
                    return new DisplayedKeyValuePair<int>[] 
                    { 
                        new DisplayedKeyValuePair<int>((int) EndTeeConnectorType.Standard, ASStrings.DROPDOWN_SER_00000066), 
                        new DisplayedKeyValuePair<int>((int) EndTeeConnectorType.END_TEE, ASStrings.DROPDOWN_SER_00000067)
                    };
                }
            }
            /// <summary>
            /// Visibility comes from IsActive for this property's ID.
            /// </summary>
            [PropertyVisible((int) GussetPlateTGBProperty.LBranch_DC_EndTeeConnectorType)]
            public bool IsVisibleLBranch_DC_EndTeeConnectorType { get { return mConnection.IsActive((int) GussetPlateTGBProperty.LBranch_DC_EndTeeConnectorType); } }
            /// <summary>
            /// This is a plain string property whose selectable names come from
            /// LBranch_DC_EndTeeConnectorMaterialArticleContent, which shares its property ID.
            /// </summary>
            [Property((int) GussetPlateTGBProperty.LBranch_DC_EndTeeConnectorMaterial, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 7, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LBranch_DC_EndTeeConnectorMaterial
            {
                // The stored material name is returned as is.
                get { return mConnection.LBranch_DC_EndTeeConnectorMaterial; }
                set
                {
                    // String == compares by value and handles null, so a null stored name and a
                    // null incoming value count as unchanged.
                    if (mConnection.LBranch_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.LBranch_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
        } // end LBranch
    }
}
