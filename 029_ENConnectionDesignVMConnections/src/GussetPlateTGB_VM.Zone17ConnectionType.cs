/*
 * A nested view model exposes one zone of a gusset plate connection to a property editor, with
 * every value stored on mConnection rather than in the view model. Each property, its dropdown
 * list, its visibility flag and its pick list are tied together by the same numeric id in their
 * attributes. The editor reads values through the getters, writes through the setters, and asks
 * mConnection.IsActive(id) whether each field should be shown. Every setter that changes a value
 * calls NotifyPropertiesChanged, so the editor re-reads all values and visibility flags. Pick
 * lists for materials, sections, welds and bolts come from article factories built once in the
 * constructor over mDatabase.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFrameworkVM;
using ENConnectionDesign.Connections;
using SteelFrameConnectionElements;
using ENConnectionDesign.LanguageStrings;
using General.Core.Drawing;
using MaterialTypes = ConnectionDesignFramework.Database.MaterialTypes;

namespace ENConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {

        private partial class GussetPlateTGB_VM_Zone17 : RegionZoneViewModel
        {
            /// <summary>
            /// Both fields must be assigned before the factories are built, because each factory
            /// reads its source collection from mDatabase when it is constructed.
            /// </summary>
            public GussetPlateTGB_VM_Zone17(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The predicate receives an item key and looks it up again in mDatabase.Materials,
                // so the list keeps only entries whose material type is Steel. Every material
                // factory below uses this same filter but gets its own instance.
                mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) =>
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
                // Only sections whose Shape is TeeHSS pass, so the end tee section list cannot
                // offer any other profile.
                mArticleFactoryLRBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) =>
                    {
                        return mDatabase.Sections[Item].Shape == SectionShapes.TeeHSS;
                    });
                mArticleFactoryLRBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) =>
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
                mArticleFactoryLRBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) =>
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
                // No predicate is given, so this list holds every weld in the database; the other
                // weld and bolt factories are also unfiltered.
                mArticleFactoryLRBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLRBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLRBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) =>
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
                mArticleFactoryLRBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLRBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // Only L-shaped sections pass, so the claw angle list shows angles alone.
                mArticleFactoryLRBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) =>
                    {
                        return mDatabase.Sections[Item].Shape == SectionShapes.L;
                    });
                mArticleFactoryLRBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) =>
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
                mArticleFactoryLRBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLRBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) =>
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
                mArticleFactoryLRBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
            }
            
            /// <summary>
            /// Returns true as soon as any id in the zone is active, so the caller can tell whether
            /// the zone has anything to show.
            /// </summary>
            public override bool IsAnyDataActive()
            {
				// The ids form one contiguous block from 468 to 535 inclusive, 68 values in all. A
				// property added to this zone under a new id must also be added here, or the zone
				// may report itself inactive while that field is active.
				int[] coll = { 468, 469, 470, 471, 472, 473, 474, 475, 476, 477, 478, 479, 480, 481, 482, 483, 484, 485, 486, 487, 488, 489, 490, 491, 492, 493, 494, 495, 496, 497, 498, 499, 500, 501, 502, 503, 504, 505, 506, 507, 508, 509, 510, 511, 512, 513, 514, 515, 516, 517, 518, 519, 520, 521, 522, 523, 524, 525, 526, 527, 528, 529, 530, 531, 532, 533, 534, 535};

				// The loop stops at the first active id. If 470 is active, for example, only 468,
				// 469 and 470 are checked, and false is returned only after all 68 ids report
				// inactive.
				foreach (int id in coll)
				{
					if (mConnection.IsActive(id))
						return true;
				}
                return false;
            }
            
            /// <summary>
            /// Id 474 matches the Property attribute on LRBranch_DC_EndTeeConnectorMaterial, so the
            /// editor fills that field's choices from this method.
            /// </summary>
            [PropertyArticleItemsValues(474, nameof(ENStrings.LABEL_SCR_0000008B), typeof(ENStrings))]
            public NameImagePair[] LRBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                // A null Criteria gives the full filtered list. A single entry goes to the
                // one-criterion overload, and with two or more entries only the first two are
                // passed on, so any extra entries are ignored. The same branching repeats in every
                // ArticleContent method below.
                if (Criteria == null)
                    return mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            
            /// <summary>
            /// Id 475 matches the end tee section property. Its factory already limits the list to
            /// TeeHSS sections, so the criteria only narrow that set further.
            /// </summary>
            [PropertyArticleItemsValues(475, nameof(ENStrings.LABEL_SCR_0000008A), typeof(ENStrings))]
            public NameImagePair[] LRBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBranch_DC_EndTeeSection.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            
            /// <summary>
            /// Id 478 and the other material IDs below belong to properties defined outside this
            /// listing; each list must keep the same id as its property.
            /// </summary>
            [PropertyArticleItemsValues(478, nameof(ENStrings.LABEL_SCR_0000008B), typeof(ENStrings))]
            public NameImagePair[] LRBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBranch_DC_EndPlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            
            /// <summary>
            /// The list carries the same steel filter as the other material lists but draws on a
            /// separate factory instance.
            /// </summary>
            [PropertyArticleItemsValues(480, nameof(ENStrings.LABEL_SCR_0000008B), typeof(ENStrings))]
            public NameImagePair[] LRBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBranch_DC_CoverPlatesMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            
            /// <summary>
            /// Welds are not filtered, so any weld in the database can be chosen for the end weld.
            /// </summary>
            [PropertyArticleItemsValues(483, nameof(ENStrings.LABEL_SCR_00000091), typeof(ENStrings))]
            public NameImagePair[] LRBranch_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBranch_DC_EndWeld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBranch_DC_EndWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            
            /// <summary>
            /// Bolts are not filtered, so the bolt choice covers every bolt in the database.
            /// </summary>
            [PropertyArticleItemsValues(488, nameof(ENStrings.LABEL_SCR_000000BA), typeof(ENStrings))]
            public NameImagePair[] LRBranch_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBranch_DC_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            
            /// <summary>
            /// The tie rod plate material uses the same steel-only rule as the end plate and cover
            /// plates.
            /// </summary>
            [PropertyArticleItemsValues(499, nameof(ENStrings.LABEL_SCR_0000008B), typeof(ENStrings))]
            public NameImagePair[] LRBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBranch_DC_TieRod_PlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            
            /// <summary>
            /// The tie rod weld list uses its own unfiltered factory, separate from the end weld
            /// and branch weld lists.
            /// </summary>
            [PropertyArticleItemsValues(502, nameof(ENStrings.LABEL_SCR_00000091), typeof(ENStrings))]
            public NameImagePair[] LRBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBranch_DC_TieRod_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            
            /// <summary>
            /// The branch weld list is likewise unfiltered and kept in its own factory.
            /// </summary>
            [PropertyArticleItemsValues(508, nameof(ENStrings.LABEL_SCR_00000091), typeof(ENStrings))]
            public NameImagePair[] LRBranch_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBranch_DC_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBranch_DC_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            
            /// <summary>
            /// The claw angle list is drawn from the factory that admits only L-shaped sections.
            /// </summary>
            [PropertyArticleItemsValues(511, nameof(ENStrings.LABEL_SCR_0000008A), typeof(ENStrings))]
            public NameImagePair[] LRBranch_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBranch_Claw_Angle.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBranch_Claw_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            
            /// <summary>
            /// Claw material is limited to steel, like the other plate and connector materials.
            /// </summary>
            [PropertyArticleItemsValues(512, nameof(ENStrings.LABEL_SCR_0000008B), typeof(ENStrings))]
            public NameImagePair[] LRBranch_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBranch_Claw_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBranch_Claw_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            
            /// <summary>
            /// The claw bolts use their own unfiltered bolt factory, so changing the DC bolt list
            /// does not affect this one.
            /// </summary>
            [PropertyArticleItemsValues(514, nameof(ENStrings.LABEL_SCR_000000BA), typeof(ENStrings))]
            public NameImagePair[] LRBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBranch_Claw_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            
            /// <summary>
            /// Splice material is restricted to steel through its own factory instance.
            /// </summary>
            [PropertyArticleItemsValues(523, nameof(ENStrings.LABEL_SCR_0000008B), typeof(ENStrings))]
            public NameImagePair[] LRBranch_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBranch_Splice_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBranch_Splice_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            
            /// <summary>
            /// The splice bolts get a separate unfiltered bolt list, the last pick list in this
            /// zone.
            /// </summary>
            [PropertyArticleItemsValues(524, nameof(ENStrings.LABEL_SCR_000000BA), typeof(ENStrings))]
            public NameImagePair[] LRBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBranch_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The editor handles this value as an int, while mConnection stores it as
            /// ConnectionTypes. The getter converts the enum to int and the setter casts the int
            /// back, so the numeric keys in the list below must match the enum values.
            /// </summary>
            [Property(468, nameof(ENStrings.LABEL_SCR_0000009B),typeof(ENStrings), OrderIndex=0, Html="BoltedWeldedEN", IsLeading=false)]
            public int LRBranch_DC_Welded
            { 
                get { return Convert.ToInt32(mConnection.LRBranch_DC_Welded); }
                set
                {
                    // The incoming int is cast before the comparison, so picking the already
                    // selected entry returns early and raises no notification.
                    if (mConnection.LRBranch_DC_Welded == (ConnectionTypes)value)
                        return;
                    mConnection.LRBranch_DC_Welded = (ConnectionTypes)value;
                    // Notifies all properties, since changing the connection type can change which
                    // IDs are active and so which fields are visible.
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// The same id, 468, binds this list to the LRBranch_DC_Welded property as its dropdown
            /// choices.
            /// </summary>
            [PropertyValues(468)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_WeldedList
            {
                get
                {
                    // A new array is built on each read. Key 1 or 2 is what the setter receives
                    // and casts to ConnectionTypes.
                    return new[] 
                    {
                        new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000060), 
                        new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000061), 
                    };
                }
            }
            
            /// <summary>
            /// The getter calls IsActive each time it is read, so after any setter raises
            /// NotifyPropertiesChanged it reflects the connection's current state.
            /// </summary>
            [PropertyVisible(468)]
            public bool IsVisibleLRBranch_DC_Welded { get { return mConnection.IsActive(468); } }

            /// <summary>
            /// This property round-trips through the HollowSectionEndConnectionType enum in the
            /// same way as the welded choice.
            /// </summary>
            [Property(469, nameof(ENStrings.LABEL_SCR_000001B3),typeof(ENStrings), OrderIndex=1, Html="EndConnectionType", IsLeading=false)]
            public int LRBranch_DC_EndConnectionType
            { 
                get { return Convert.ToInt32(mConnection.LRBranch_DC_EndConnectionType); }
                set
                {
                    // The comparison happens after the cast, so an unchanged end connection type
                    // returns early without a notification.
                    if (mConnection.LRBranch_DC_EndConnectionType == (HollowSectionEndConnectionType)value)
                        return;
                    mConnection.LRBranch_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyValues(469)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_EndConnectionTypeList
            {
                get
                {
                    // The entries are not in key order: 0, 2, 4, 1, 3, 5, 6. The editor shows them
                    // in array order, so moving an entry changes only where it appears. Changing a
                    // key changes which enum value the setter stores.
                    return new[] 
                    {
                        new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_0000006D), 
                        new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SER_00000008), 
                        new DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SER_00000009), 
                        new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_0000006E), 
                        new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SER_0000000A), 
                        new DisplayedKeyValuePair<int>(5, ENStrings.DROPDOWN_SER_0000000B), 
                        new DisplayedKeyValuePair<int>(6, ENStrings.DROPDOWN_SER_0000000C), 
                    };
                }
            }
            
            [PropertyVisible(469)]
            public bool IsVisibleLRBranch_DC_EndConnectionType { get { return mConnection.IsActive(469); } }

            /// <summary>
            /// This is the only property shown here marked IsLeading=true. Its
            /// QuantitySpecifications attribute gives the editor a "20 mm" specification for the
            /// value.
            /// </summary>
            [Property(470, nameof(ENStrings.LABEL_SER_00000008),typeof(ENStrings), OrderIndex=2, Html="SetbackCBB", IsLeading=true)]
            [QuantitySpecifications("20 mm")]
            public Quantity LRBranch_s
            { 
                get { return mConnection.LRBranch_s; }
                set
                {
                    // The Quantity values are compared with ==, so setting an equal setback leaves
                    // the connection untouched and skips the notification.
                    if (mConnection.LRBranch_s == value)
                        return;
                    mConnection.LRBranch_s = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(470)]
            public bool IsVisibleLRBranch_s { get { return mConnection.IsActive(470); } }

            /// <summary>
            /// The angle and splice toggles at 471 and 472 both raise notifications for all
            /// properties, since they can switch whole groups of later IDs on or off.
            /// </summary>
            [Property(471, nameof(ENStrings.LABEL_SCR_000001B1),typeof(ENStrings), OrderIndex=3, Html="GussetAngles", IsLeading=false)]
            public bool LRBranch_WithAngles
            { 
                // The getter reads the flag straight from mConnection, so the editor always shows
                // the stored state.
                get { return mConnection.LRBranch_WithAngles; }
                set
                {
                    if (mConnection.LRBranch_WithAngles == value)
                        return;
                    mConnection.LRBranch_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(471)]
            public bool IsVisibleLRBranch_WithAngles { get { return mConnection.IsActive(471); } }

            [Property(472, nameof(ENStrings.LABEL_SCR_000001B2),typeof(ENStrings), OrderIndex=4, Html="GussetSplices", IsLeading=false)]
            public bool LRBranch_WithPlates
            { 
                // This flag is read from and written to mConnection exactly like the angles flag
                // above.
                get { return mConnection.LRBranch_WithPlates; }
                set
                {
                    if (mConnection.LRBranch_WithPlates == value)
                        return;
                    mConnection.LRBranch_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(472)]
            public bool IsVisibleLRBranch_WithPlates { get { return mConnection.IsActive(472); } }

            /// <summary>
            /// The tee connector type is stored as EndTeeConnectorType and exchanged as an int. It
            /// uses the same Html key as the end connection type at id 469.
            /// </summary>
            [Property(473, nameof(ENStrings.LABEL_SCR_000001B4),typeof(ENStrings), OrderIndex=5, Html="EndConnectionType", IsLeading=false)]
            public int LRBranch_DC_EndTeeConnectorType
            { 
                get { return Convert.ToInt32(mConnection.LRBranch_DC_EndTeeConnectorType); }
                set
                {
                    if (mConnection.LRBranch_DC_EndTeeConnectorType == (EndTeeConnectorType)value)
                        return;
                    mConnection.LRBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// The list keys 0 and 1 are cast directly to EndTeeConnectorType by the setter above.
            /// </summary>
            [PropertyValues(473)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // Both entries appear in key order, so the display order matches the enum
                    // order here.
                    return new[] 
                    {
                        new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_0000006F), 
                        new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000070), 
                    };
                }
            }
            
            [PropertyVisible(473)]
            public bool IsVisibleLRBranch_DC_EndTeeConnectorType { get { return mConnection.IsActive(473); } }

            /// <summary>
            /// The value is a material name string. Its choices come from the steel-only list that
            /// shares id 474.
            /// </summary>
            [Property(474, nameof(ENStrings.LABEL_SCR_00000049),typeof(ENStrings), OrderIndex=6, Html="MaterialEN", IsLeading=false)]
            public string LRBranch_DC_EndTeeConnectorMaterial
            { 
                get { return mConnection.LRBranch_DC_EndTeeConnectorMaterial; }
                set
                {
                    // The string comparison is ordinal equality, so a name that differs only in
                    // case is treated as a change and stored.
                    if (mConnection.LRBranch_DC_EndTeeConnectorMaterial == value)
                        return;
                    mConnection.LRBranch_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(474)]
            public bool IsVisibleLRBranch_DC_EndTeeConnectorMaterial { get { return mConnection.IsActive(474); } }

            /// <summary>
            /// The section is kept as a name string, and its choices come from the TeeHSS-only list
            /// at id 475.
            /// </summary>
            [Property(475, nameof(ENStrings.LABEL_SCR_00000048),typeof(ENStrings), OrderIndex=7, Html="SectionTEN", IsLeading=false)]
            public string LRBranch_DC_EndTeeSection
            { 
                get { return mConnection.LRBranch_DC_EndTeeSection; }
                set
                {
                    // An unchanged section name returns early, so no notification is raised for
                    // it.
                    if (mConnection.LRBranch_DC_EndTeeSection == value)
                        return;
                    mConnection.LRBranch_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Like the other visibility flags, this one asks mConnection directly instead of
            /// caching the result, so it stays current after any notification.
            /// </summary>
            [PropertyVisible(475)]
            public bool IsVisibleLRBranch_DC_EndTeeSection { get { return mConnection.IsActive(475); } }
        }
    }
}
