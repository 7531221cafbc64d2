/*
 * Presents one zone of a connection editor as bindable properties and pick-lists that read and
 * write an IGPlateCBB connection held in mConnection. The constructor builds one catalogue factory
 * per article list from mDatabase, and each ArticleContent method turns the editor's criteria into
 * a call on its own factory. Every property getter reads straight from the connection, and every
 * setter writes back only on a real change and then calls NotifyPropertiesChanged. Visibility, and
 * the zone-wide IsAnyDataActive check, both come from mConnection.IsActive with integer ids.
 * mConnection and mDatabase must both be set before any member here is used.
 */
using System;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using CSAConnectionDesign;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Connections;
using CSAConnectionDesignVM;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
        {
            /// <summary>
            /// Both fields must be assigned before the factories are built, because each factory is
            /// handed mDatabase's collections at once. The filter delegates read mDatabase again
            /// each time they run, so they always use whatever that field holds at call time.
            /// </summary>
            public GPlateCBB_VM_Zone20(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The steel filter gets a catalogue key and looks it up again in
                // mDatabase.Materials. An entry passes only when its MaterialType equals
                // MaterialTypes.Steel, so non-steel materials never appear in this list.
                mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // End tee sections are limited to tee sections; other shapes in the catalogue never
                // reach this editor list.
                mArticleFactoryLLBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.T; });
                // The end plate material list has its own factory instance with the same
                // steel-only rule, so changing this delegate leaves the tee connector material
                // list unchanged.
                mArticleFactoryLLBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // The cover plate material list is another separate steel-only factory, with the
                // same lookup-by-key filter as the two above.
                mArticleFactoryLLBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Weld and bolt factories get no filter delegate, so every entry in
                // mDatabase.Welds or mDatabase.Bolts can be offered.
                mArticleFactoryLLBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLLBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                // The tie-rod plate material list repeats the steel-only rule on its own instance,
                // so it can be changed without touching the other material lists.
                mArticleFactoryLLBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryLLBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLLBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // Claw angles accept two shape values: an item passes if its Shape is
                // SectionShapes.Angle or SectionShapes.L. A tee or any other shape is rejected.
                mArticleFactoryLLBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.L; });
                // The claw material list uses the same steel-only filter, on a separate factory
                // from the DC material lists.
                mArticleFactoryLLBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryLLBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                // The splice material list is the last steel-only factory. The splice bolt factory
                // below is unfiltered, like the other bolt lists.
                mArticleFactoryLLBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryLLBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
            }
            /// <summary>
            /// Checks the ids in ascending order and returns true at the first one the connection
            /// reports as active. It returns false only after all 74 ids, 596 through 669, have
            /// been checked and none is active. The array is rebuilt on every call.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] anyData = new int[] { 596, 597, 598, 599, 600, 601, 602, 603, 604, 605, 606, 607, 608, 609, 610, 611, 612,
            613, 614, 615, 616, 617, 618, 619, 620, 621, 622, 623, 624, 625, 626, 627, 628, 629, 630, 631, 632, 633,
            634, 635, 636, 637, 638, 639, 640, 641, 642, 643, 644, 645, 646, 647, 648, 649, 650, 651, 652, 653, 654,
            655, 656, 657, 658, 659, 660, 661, 662, 663, 664, 665, 666, 667, 668, 669 };
                // The loop stops early, so a later id is never queried once an earlier one is
                // active.
                foreach (int dataId in anyData)
                {
                    if (mConnection.IsActive(dataId))
                        return true;
                }
                return false;
            }
            /// <summary>
            /// Null criteria ask the factory for its full filtered collection. A one-element array
            /// is passed as a single criterion. Any longer array uses only the first two elements
            /// and ignores the rest. The attribute ties this method to the matching data id and
            /// label, so the editor can find the list for that property.
            /// </summary>
            [PropertyArticleItemsValues((int)C.LLBrace_DC_EndTeeConnectorMaterial, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
            public NameImagePair[] LLBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Uses the same dispatch on criteria, but draws on the tee-only section factory. Any
            /// criteria therefore narrow a list that already holds tee sections only.
            /// </summary>
            [PropertyArticleItemsValues((int)C.LLBrace_DC_EndTeeSection, nameof(CSAStrings.LABEL_DEP_0000004C), typeof(CSAStrings))]
            public NameImagePair[] LLBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Serves the end plate material pick-list from its steel-filtered factory and shares
            /// the material label used by the other material lists.
            /// </summary>
            [PropertyArticleItemsValues((int)C.LLBrace_DC_EndPlateMaterial, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
            public NameImagePair[] LLBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Serves the cover plate material list. The criteria dispatch is the same as in the
            /// other ArticleContent methods, but it reads its own factory field.
            /// </summary>
            [PropertyArticleItemsValues((int)C.LLBrace_DC_CoverPlatesMaterial, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
            public NameImagePair[] LLBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// The end weld list comes from an unfiltered factory, so with null criteria every
            /// catalogue weld is returned.
            /// </summary>
            [PropertyArticleItemsValues((int)C.LLBrace_DC_EndWeld, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
            public NameImagePair[] LLBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Serves the DC bolt list from an unfiltered bolt factory. The same bolt label is also
            /// used by the claw and splice bolt lists below.
            /// </summary>
            [PropertyArticleItemsValues((int)C.LLBrace_DC_Bolts_bolt, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings))]
            public NameImagePair[] LLBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Serves the tie-rod plate material list. It reuses the steel-only rule but keeps its
            /// own factory.
            /// </summary>
            [PropertyArticleItemsValues((int)C.LLBrace_DC_TieRod_PlateMaterial, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
            public NameImagePair[] LLBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// The tie-rod weld list comes from its own unfiltered weld factory, separate from the
            /// end weld and DC weld lists.
            /// </summary>
            [PropertyArticleItemsValues((int)C.LLBrace_DC_TieRod_Weld, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
            public NameImagePair[] LLBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// The DC weld list is a third weld factory with no filter, and it dispatches on
            /// criteria the same way.
            /// </summary>
            [PropertyArticleItemsValues((int)C.LLBrace_DC_Weld, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
            public NameImagePair[] LLBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_DC_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Returns angle sections for the claw. The base set is limited to the Angle and L
            /// shapes before any criteria apply.
            /// </summary>
            [PropertyArticleItemsValues((int)C.LLBrace_Claw_Angle, nameof(CSAStrings.LABEL_DEP_0000004C), typeof(CSAStrings))]
            public NameImagePair[] LLBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Claw_Angle.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_Claw_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Serves the claw material list from its own steel-only factory.
            /// </summary>
            [PropertyArticleItemsValues((int)C.LLBrace_Claw_Material, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
            public NameImagePair[] LLBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Claw_Material.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_Claw_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Serves the claw bolt list from an unfiltered factory, separate from the DC and
            /// splice bolt lists.
            /// </summary>
            [PropertyArticleItemsValues((int)C.LLBrace_Claw_Bolts_bolt, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings))]
            public NameImagePair[] LLBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Serves the splice material list from a steel-only factory and shares the material
            /// label used elsewhere.
            /// </summary>
            [PropertyArticleItemsValues((int)C.LLBrace_Splice_Material, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
            public NameImagePair[] LLBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Splice_Material.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_Splice_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Serves the splice bolt list, the last pick-list in the zone, and uses the same
            /// criteria dispatch as every other ArticleContent method.
            /// </summary>
            [PropertyArticleItemsValues((int)C.LLBrace_Splice_Bolts_bolt, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings))]
            public NameImagePair[] LLBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #region LLBrace_s
            /// <summary>
            /// OrderIndex 0 places this setback first in the zone, and only this property is marked
            /// IsLeading. The getter reads the connection every time, and nothing is cached here.
            /// </summary>
            [Property((int)CSAConnectionDesign.C.LLBrace_s, nameof(CSAStrings.LABEL_DEP_0000001E), typeof(CSAStrings), OrderIndex = 0, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("20 mm")]
            public Quantity LLBrace_s
            {
                get { return mConnection.LLBrace_s; }
                set
                {
                    
                    // Returns early when the value is unchanged, so assigning the same quantity
                    // again does not call NotifyPropertiesChanged.
                    if (mConnection.LLBrace_s == value)
                        return;
mConnection.LLBrace_s = value;
                    // Notification comes after the write, so anything it triggers reads the new
                    // value from the connection.
                    NotifyPropertiesChanged();
                    }
            }
            /// <summary>
            /// Visibility comes from the same IsActive query that IsAnyDataActive uses, keyed by
            /// this property's own id.
            /// </summary>
            [PropertyVisible((int)CSAConnectionDesign.C.LLBrace_s)]
            public bool IsVisibleLLBrace_s
            {
                get { return mConnection.IsActive((int)CSAConnectionDesign.C.LLBrace_s); }
            }
            #endregion
            #region LowerLeftBraceDirectlyBoltedEndPlateBraceSetback
            /// <summary>
            /// OrderIndex 1 places this brace setback second. It uses the same read-through getter
            /// and change-guarded setter as LLBrace_s.
            /// </summary>
            [Property((int)CSAConnectionDesign.C.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback, nameof(CSAStrings.LABEL_SER_0000004A), typeof(CSAStrings), OrderIndex = 1, Html = "BraceSetback", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LowerLeftBraceDirectlyBoltedEndPlateBraceSetback
            {
                get { return mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback; }
                set
                {
                    
                    // An equal quantity returns here, before either the write or the notification.
                    if (mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback == value)
                        return;
mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback = value;
                    NotifyPropertiesChanged();
                    }
            }
            [PropertyVisible((int)CSAConnectionDesign.C.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback)]
            public bool IsVisibleLowerLeftBraceDirectlyBoltedEndPlateBraceSetback
            {
                get { return mConnection.IsActive((int)CSAConnectionDesign.C.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback); }
            }
            #endregion
            #region LLBrace_WithAngles
            /// <summary>
            /// This is a plain on/off flag stored on the connection. Setting it does not change
            /// LLBrace_WithPlates anywhere in this class.
            /// </summary>
            [Property((int)CSAConnectionDesign.C.LLBrace_WithAngles, nameof(CSAStrings.LABEL_SER_0000004B), typeof(CSAStrings), OrderIndex = 2, Html = "GussetAngles", IsLeading = false)]
            public bool LLBrace_WithAngles
            {
                get { return mConnection.LLBrace_WithAngles; }
                set
                {
                    
                    // The guard compares the stored flag, so toggling to the current state causes
                    // no notification.
                    if (mConnection.LLBrace_WithAngles == value)
                        return;
mConnection.LLBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                    }
            }
            [PropertyVisible((int)CSAConnectionDesign.C.LLBrace_WithAngles)]
            public bool IsVisibleLLBrace_WithAngles
            {
                get { return mConnection.IsActive((int)CSAConnectionDesign.C.LLBrace_WithAngles); }
            }
            #endregion
            #region LLBrace_WithPlates
            /// <summary>
            /// This flag is independent of LLBrace_WithAngles here, so both can be true at once as
            /// far as this view model is concerned.
            /// </summary>
            [Property((int)CSAConnectionDesign.C.LLBrace_WithPlates, nameof(CSAStrings.LABEL_SER_0000004C), typeof(CSAStrings), OrderIndex = 3, Html = "GussetSplices", IsLeading = false)]
            public bool LLBrace_WithPlates
            {
                get { return mConnection.LLBrace_WithPlates; }
                set
                {
                    
                    if (mConnection.LLBrace_WithPlates == value)
                        return;
mConnection.LLBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                    }
            }
            [PropertyVisible((int)CSAConnectionDesign.C.LLBrace_WithPlates)]
            public bool IsVisibleLLBrace_WithPlates
            {
                get { return mConnection.IsActive((int)CSAConnectionDesign.C.LLBrace_WithPlates); }
            }
            #endregion
            #region LLBrace_DC_Welded
            /// <summary>
            /// The enum is exposed as an int so that it can bind to the dropdown keys built in
            /// LLBrace_DC_WeldedList.
            /// </summary>
            [Property((int)CSAConnectionDesign.C.LLBrace_DC_Welded, nameof(CSAStrings.LABEL_DEP_0000002F), typeof(CSAStrings), OrderIndex = 4, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int LLBrace_DC_Welded
            {
                // Convert.ToInt32 on an enum gives its underlying numeric value, which matches the
                // list keys.
                get { return Convert.ToInt32(mConnection.LLBrace_DC_Welded); }
                set
                {
                    
                    // Compares as int so that a value equal to the stored enum is ignored without
                    // writing.
                    if ((int)mConnection.LLBrace_DC_Welded == value)
                        return;
// The incoming int is cast back to ConnectionTypes before it is stored on the connection.
mConnection.LLBrace_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                    }
            }
            [PropertyValues((int)CSAConnectionDesign.C.LLBrace_DC_Welded)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_WeldedList
            {
                get
                {
                    // The array order sets the dropdown order, with Welded first and Bolted
                    // second. Each key is the enum's numeric value, so the getter's result selects
                    // the matching entry.
                    return new[] {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Welded, CSAStrings.DROPDOWN_DEP_0000000A),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Bolted, CSAStrings.DROPDOWN_DEP_0000000B)
                    };
                }
            }
            [PropertyVisible((int)CSAConnectionDesign.C.LLBrace_DC_Welded)]
            public bool IsVisibleLLBrace_DC_Welded
            {
                get { return mConnection.IsActive((int)CSAConnectionDesign.C.LLBrace_DC_Welded); }
            }
            #endregion
            #region LLBrace_DC_EndConnectionType
            /// <summary>
            /// The end connection type is exposed as an int of HollowSectionEndConnectionType. Its
            /// Html value is shared with LLBrace_DC_EndTeeConnectorType.
            /// </summary>
            [Property((int)CSAConnectionDesign.C.LLBrace_DC_EndConnectionType, nameof(CSAStrings.LABEL_SER_0000004D), typeof(CSAStrings), OrderIndex = 5, Html = "EndConnectionType", IsLeading = false)]
            public int LLBrace_DC_EndConnectionType
            {
                // Reads the stored enum as its numeric value so that it matches a key in the
                // seven-entry list below.
                get { return Convert.ToInt32(mConnection.LLBrace_DC_EndConnectionType); }
                set
                {
                    
                    // An unchanged value returns before the cast and write, so the connection is
                    // not touched.
                    if ((int)mConnection.LLBrace_DC_EndConnectionType == value)
                        return;
mConnection.LLBrace_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                    }
            }
            [PropertyValues((int)CSAConnectionDesign.C.LLBrace_DC_EndConnectionType)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndConnectionTypeList
            {
                get
                {
                    // Offers seven choices in this order: three tee variants, three slotted
                    // variants and Flattened. Each key is the enum's numeric value.
                    return new[] {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee, CSAStrings.DROPDOWN_MAR_00000007),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HollowSectionEndConnectionType.TeeWithForkPlates, CSAStrings.DROPDOWN_SER_00000016),
        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HollowSectionEndConnectionType.TeeWithCoverPlates, CSAStrings.DROPDOWN_SER_00000017),
        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HollowSectionEndConnectionType.Slotted, CSAStrings.DROPDOWN_SER_00000005),
        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HollowSectionEndConnectionType.SlottedWithForkPlates, CSAStrings.DROPDOWN_SER_00000018),
        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HollowSectionEndConnectionType.SlottedWithCoverPlates, CSAStrings.DROPDOWN_SER_00000019),
        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HollowSectionEndConnectionType.Flattened, CSAStrings.DROPDOWN_SER_0000001A)
                    };
                }
            }
            /// <summary>
            /// The dropdown is shown only while the connection reports this id as active.
            /// </summary>
            [PropertyVisible((int)CSAConnectionDesign.C.LLBrace_DC_EndConnectionType)]
            public bool IsVisibleLLBrace_DC_EndConnectionType
            {
                get { return mConnection.IsActive((int)CSAConnectionDesign.C.LLBrace_DC_EndConnectionType); }
            }
            #endregion
            #region LLBrace_DC_EndTeeConnectorType
            /// <summary>
            /// OrderIndex 6 places this after the end connection type. The stored value is an
            /// EndTeeConnectorType held as an int.
            /// </summary>
            [Property((int)CSAConnectionDesign.C.LLBrace_DC_EndTeeConnectorType, nameof(CSAStrings.LABEL_SER_0000004E), typeof(CSAStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
            public int LLBrace_DC_EndTeeConnectorType
            {
                get { return Convert.ToInt32(mConnection.LLBrace_DC_EndTeeConnectorType); }
                set
                {
                    
                    // The same int-compare guard is used here, so reselecting the current
                    // connector type sends no notification.
                    if ((int)mConnection.LLBrace_DC_EndTeeConnectorType == value)
                        return;
mConnection.LLBrace_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                    }
            }
            [PropertyValues((int)CSAConnectionDesign.C.LLBrace_DC_EndTeeConnectorType)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // There are two choices, Plate and Builtup, keyed by their enum values in that
                    // order.
                    return new[] {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.EndTeeConnectorType.Plate, CSAStrings.DROPDOWN_SER_00000006),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.EndTeeConnectorType.Builtup, CSAStrings.DROPDOWN_SER_00000007)
                    };
                }
            }
            [PropertyVisible((int)CSAConnectionDesign.C.LLBrace_DC_EndTeeConnectorType)]
            public bool IsVisibleLLBrace_DC_EndTeeConnectorType
            {
                // Visibility is again read from IsActive, so whether this dropdown appears follows
                // the connection's own state.
                get { return mConnection.IsActive((int)CSAConnectionDesign.C.LLBrace_DC_EndTeeConnectorType); }
            }
            #endregion
        }
    }
}
