/*
 * Connects part of a gusset plate connection's data to a property editor through two zone view
 * models nested in GussetPlateTGB_VM. Each editable property reads its value straight from the
 * connection object. Its setter writes back only when the value changes, then calls
 * NotifyPropertiesChanged. The Property, PropertyValues, PropertyVisible and
 * PropertyArticleItemsValues attributes share one numeric id, which ties a value, its choice list,
 * its visibility and its catalogue list together. Visibility comes from asking the connection
 * whether that id is active. Zone 14 builds its filtered catalogue factories once in its
 * constructor, and its ArticleContent methods turn editor criteria into lists from those
 * factories.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;

namespace ENConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {

        private partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility for id 261 is read-only and comes straight from
            /// mConnection.IsActive(261), so the editor shows or hides the entry but cannot change
            /// that state.
            /// </summary>
            [PropertyVisible(261)]
            public Boolean IsVisibleUBranch_Splice_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(261);
                }
            }

            /// <summary>
            /// Boolean option under id 262, placed at OrderIndex 66; its visibility is resolved by
            /// the PropertyVisible(262) member below.
            /// </summary>
            [Property(262, "LABEL_JOA_00000035", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 66, Html = "GussetSplices", IsLeading = false)]
            public Boolean UBranch_Splice_Double
            {
                get
                {
                    return mConnection.UBranch_Splice_Double;
                }
                set
                {
                    // Returns before any write when the value is unchanged, so setting true while
                    // it is already true raises no change notification.
                    if( mConnection.UBranch_Splice_Double == value )
                    {
                        return;
                    }
                    mConnection.UBranch_Splice_Double = value;
                    // Called only after the connection holds the new value, so anything that
                    // re-reads properties in response sees the updated state.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(262)]
            public Boolean IsVisibleUBranch_Splice_Double
            {
                get
                {
                    return mConnection.IsActive(262);
                }
            }

            /// <summary>
            /// Length value under id 263; QuantitySpecifications hands the editor the format "0.0
            /// mm" for display and entry.
            /// </summary>
            [Property(263, "LABEL_GON_0000001D", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 67, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity UBranch_Splice_Ecc
            {
                get
                {
                    return mConnection.UBranch_Splice_Ecc;
                }
                set
                {
                    // The comparison uses the Quantity equality operator, so an equal quantity
                    // returns early without writing or notifying.
                    if( mConnection.UBranch_Splice_Ecc == value )
                    {
                        return;
                    }
                    mConnection.UBranch_Splice_Ecc = value;
                    // Follows the same write-then-notify order as the Boolean setter above.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(263)]
            public Boolean IsVisibleUBranch_Splice_Ecc
            {
                get
                {
                    // Reports id 263 as visible exactly when the connection marks it active.
                    return mConnection.IsActive(263);
                }
            }

        }

    [PropertyGroup("LABEL_SCR_00000087", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 0, 42)]
    [PropertyGroup("LABEL_JOA_00000036", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 43, 54)]
    [PropertyGroup("LABEL_JOA_00000037", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 55, 67)]
    private partial class GussetPlateTGB_VM_Zone14 : RegionZoneViewModel
    {
        /// <summary>
        /// Zone 14 edits the same connection interface and adds catalogue lookups from the
        /// connection database; this reference is fixed at construction and read by every getter,
        /// setter and visibility check.
        /// </summary>
        private readonly ENConnectionDesign.Connections.IGussetPlateTGB mConnection;

        /// <summary>
        /// Kept so the filter lambdas in the constructor can index the database catalogues each
        /// time they run, not just once.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Each factory below pairs one database catalogue with an optional predicate and serves
        /// one ArticleContent method of the same name.
        /// </summary>
        private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_DC_EndTeeConnectorMaterial;

        private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBranch_DC_EndTeeSection;

        private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_DC_EndPlateMaterial;

        private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_DC_CoverPlatesMaterial;

        private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBranch_DC_EndWeld;

        private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBranch_DC_Bolts_bolt;

        private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_DC_TieRod_PlateMaterial;

        private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBranch_DC_TieRod_Weld;

        private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBranch_DC_Weld;

        private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBranch_Claw_Angle;

        private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_Claw_Material;

        private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBranch_Claw_Bolts_bolt;

        private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_Splice_Material;

        private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBranch_Splice_Bolts_bolt;

        /// <summary>
        /// Stores both references before building the factories, because every filter lambda reads
        /// mDatabase when it runs.
        /// </summary>
        public GussetPlateTGB_VM_Zone14( ENConnectionDesign.Connections.IGussetPlateTGB Connection, IConnectionDatabase Database )
        {
            mConnection = Connection;
            mDatabase = Database;
            // The lambda looks the item up in mDatabase.Materials by key and keeps it only when
            // its MaterialType is Steel; the same predicate is repeated for each material factory.
            mArticleFactoryULBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>( mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel );
            // Keeps only sections whose Shape is T, so the end tee choice lists tee sections
            // alone.
            mArticleFactoryULBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>( mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.T );
            mArticleFactoryULBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>( mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel );
            mArticleFactoryULBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>( mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel );
            // Weld factories get null in place of a predicate, unlike the material and section
            // factories.
            mArticleFactoryULBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>( mDatabase.Welds, null );
            // Bolt factories are also built with null, as are the claw and splice bolt factories
            // further down.
            mArticleFactoryULBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>( mDatabase.Bolts, null );
            mArticleFactoryULBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>( mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel );
            mArticleFactoryULBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>( mDatabase.Welds, null );
            mArticleFactoryULBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>( mDatabase.Welds, null );
            // The claw angle list keeps only sections whose Shape is L.
            mArticleFactoryULBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>( mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.L );
            mArticleFactoryULBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>( mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel );
            mArticleFactoryULBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>( mDatabase.Bolts, null );
            // Splice material reuses the steel-only predicate; the splice bolts after it pass null
            // like the other bolt factories.
            mArticleFactoryULBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>( mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel );
            mArticleFactoryULBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>( mDatabase.Bolts, null );
        }
        

        public override Boolean IsAnyDataActive()
        {
                    // Zone 14 counts as having data when any item from 264 through 331 is active,
                    // even though this class only declares properties for a few of those IDs. Any
                    // id this zone shows must stay in this list, or the zone can report no data
                    // while one of its entries is active.
                    int[] ids = new int[] { 264, 265, 266, 267, 268, 269, 270, 271, 272, 273, 274, 275, 276, 277, 278, 279, 280, 281, 282, 283, 284, 285, 286, 287, 288, 289, 290, 291, 292, 293, 294, 295, 296, 297, 298, 299, 300, 301, 302, 303, 304, 305, 306, 307, 308, 309, 310, 311, 312, 313, 314, 315, 316, 317, 318, 319, 320, 321, 322, 323, 324, 325, 326, 327, 328, 329, 330, 331 };
                    // Stops at the first active id; if only 300 is active, the loop checks 264
                    // through 300, thirty-seven calls, and returns true.
                    foreach(int id in ids)
                    {
                        if(mConnection.IsActive(id))
                        {
                            return true;
                        }
                    }
                    // Reached only when all 68 ids from 264 to 331 report inactive.
                    return false;
                }

        /// <summary>
        /// Supplies the catalogue list for id 270. A null Criteria asks for the full filtered
        /// collection. An array of length one passes its single entry. Two or more entries pass
        /// only the first two, so {"a","b","c"} becomes CreateCollection("a","b") and "c" is
        /// ignored.
        /// </summary>
        [PropertyArticleItemsValues(270, "LABEL_SCR_0000008B", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public global::General.DesktopControls.PropertyEditor.NameImagePair[] ULBranch_DC_EndTeeConnectorMaterialArticleContent( global::System.String[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryULBranch_DC_EndTeeConnectorMaterial.CreateCollection();
                }
                if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryULBranch_DC_EndTeeConnectorMaterial.CreateCollection( Criteria[0] );
                }
                return mArticleFactoryULBranch_DC_EndTeeConnectorMaterial.CreateCollection( Criteria[0], Criteria[1] );
            }

        /// <summary>
        /// Same criteria routing as above, for id 271, drawing on the T-section factory.
        /// </summary>
        [PropertyArticleItemsValues(271, "LABEL_SCR_0000008A", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public global::General.DesktopControls.PropertyEditor.NameImagePair[] ULBranch_DC_EndTeeSectionArticleContent( global::System.String[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryULBranch_DC_EndTeeSection.CreateCollection();
                }
                if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryULBranch_DC_EndTeeSection.CreateCollection( Criteria[0] );
                }
                return mArticleFactoryULBranch_DC_EndTeeSection.CreateCollection( Criteria[0], Criteria[1] );
            }

        /// <summary>
        /// Criteria routing for id 274 over the steel-only end plate material factory.
        /// </summary>
        [PropertyArticleItemsValues(274, "LABEL_SCR_0000008B", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public global::General.DesktopControls.PropertyEditor.NameImagePair[] ULBranch_DC_EndPlateMaterialArticleContent( global::System.String[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryULBranch_DC_EndPlateMaterial.CreateCollection();
                }
                if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryULBranch_DC_EndPlateMaterial.CreateCollection( Criteria[0] );
                }
                return mArticleFactoryULBranch_DC_EndPlateMaterial.CreateCollection( Criteria[0], Criteria[1] );
            }

        /// <summary>
        /// Criteria routing for id 276 over the steel-only cover plate material factory.
        /// </summary>
        [PropertyArticleItemsValues(276, "LABEL_SCR_0000008B", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public global::General.DesktopControls.PropertyEditor.NameImagePair[] ULBranch_DC_CoverPlatesMaterialArticleContent( global::System.String[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryULBranch_DC_CoverPlatesMaterial.CreateCollection();
                }
                if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryULBranch_DC_CoverPlatesMaterial.CreateCollection( Criteria[0] );
                }
                return mArticleFactoryULBranch_DC_CoverPlatesMaterial.CreateCollection( Criteria[0], Criteria[1] );
            }

        /// <summary>
        /// Criteria routing for id 279; this weld factory was built without a predicate.
        /// </summary>
        [PropertyArticleItemsValues(279, "LABEL_SCR_00000091", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public global::General.DesktopControls.PropertyEditor.NameImagePair[] ULBranch_DC_EndWeldArticleContent( global::System.String[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryULBranch_DC_EndWeld.CreateCollection();
                }
                if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryULBranch_DC_EndWeld.CreateCollection( Criteria[0] );
                }
                return mArticleFactoryULBranch_DC_EndWeld.CreateCollection( Criteria[0], Criteria[1] );
            }

        /// <summary>
        /// Criteria routing for id 284 over the bolt catalogue factory built with a null filter.
        /// </summary>
        [PropertyArticleItemsValues(284, "LABEL_SCR_000000BA", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public global::General.DesktopControls.PropertyEditor.NameImagePair[] ULBranch_DC_Bolts_boltArticleContent( global::System.String[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryULBranch_DC_Bolts_bolt.CreateCollection();
                }
                if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryULBranch_DC_Bolts_bolt.CreateCollection( Criteria[0] );
                }
                return mArticleFactoryULBranch_DC_Bolts_bolt.CreateCollection( Criteria[0], Criteria[1] );
            }

        /// <summary>
        /// Criteria routing for id 295 over the steel-only tie rod plate material factory.
        /// </summary>
        [PropertyArticleItemsValues(295, "LABEL_SCR_0000008B", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public global::General.DesktopControls.PropertyEditor.NameImagePair[] ULBranch_DC_TieRod_PlateMaterialArticleContent( global::System.String[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryULBranch_DC_TieRod_PlateMaterial.CreateCollection();
                }
                if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryULBranch_DC_TieRod_PlateMaterial.CreateCollection( Criteria[0] );
                }
                return mArticleFactoryULBranch_DC_TieRod_PlateMaterial.CreateCollection( Criteria[0], Criteria[1] );
            }

        /// <summary>
        /// Criteria routing for id 298 over the tie rod weld factory.
        /// </summary>
        [PropertyArticleItemsValues(298, "LABEL_SCR_00000091", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public global::General.DesktopControls.PropertyEditor.NameImagePair[] ULBranch_DC_TieRod_WeldArticleContent( global::System.String[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryULBranch_DC_TieRod_Weld.CreateCollection();
                }
                if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryULBranch_DC_TieRod_Weld.CreateCollection( Criteria[0] );
                }
                return mArticleFactoryULBranch_DC_TieRod_Weld.CreateCollection( Criteria[0], Criteria[1] );
            }

        /// <summary>
        /// Criteria routing for id 304 over the general weld factory for this branch.
        /// </summary>
        [PropertyArticleItemsValues(304, "LABEL_SCR_00000091", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public global::General.DesktopControls.PropertyEditor.NameImagePair[] ULBranch_DC_WeldArticleContent( global::System.String[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryULBranch_DC_Weld.CreateCollection();
                }
                if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryULBranch_DC_Weld.CreateCollection( Criteria[0] );
                }
                return mArticleFactoryULBranch_DC_Weld.CreateCollection( Criteria[0], Criteria[1] );
            }

        /// <summary>
        /// Criteria routing for id 307; the claw angle factory limits results to L sections.
        /// </summary>
        [PropertyArticleItemsValues(307, "LABEL_SCR_0000008A", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public global::General.DesktopControls.PropertyEditor.NameImagePair[] ULBranch_Claw_AngleArticleContent( global::System.String[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryULBranch_Claw_Angle.CreateCollection();
                }
                if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryULBranch_Claw_Angle.CreateCollection( Criteria[0] );
                }
                return mArticleFactoryULBranch_Claw_Angle.CreateCollection( Criteria[0], Criteria[1] );
            }

        /// <summary>
        /// Criteria routing for id 308 over the steel-only claw material factory.
        /// </summary>
        [PropertyArticleItemsValues(308, "LABEL_SCR_0000008B", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public global::General.DesktopControls.PropertyEditor.NameImagePair[] ULBranch_Claw_MaterialArticleContent( global::System.String[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryULBranch_Claw_Material.CreateCollection();
                }
                if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryULBranch_Claw_Material.CreateCollection( Criteria[0] );
                }
                return mArticleFactoryULBranch_Claw_Material.CreateCollection( Criteria[0], Criteria[1] );
            }

        /// <summary>
        /// Criteria routing for id 310 over the claw bolt factory.
        /// </summary>
        [PropertyArticleItemsValues(310, "LABEL_SCR_000000BA", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public global::General.DesktopControls.PropertyEditor.NameImagePair[] ULBranch_Claw_Bolts_boltArticleContent( global::System.String[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryULBranch_Claw_Bolts_bolt.CreateCollection();
                }
                if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryULBranch_Claw_Bolts_bolt.CreateCollection( Criteria[0] );
                }
                return mArticleFactoryULBranch_Claw_Bolts_bolt.CreateCollection( Criteria[0], Criteria[1] );
            }

        /// <summary>
        /// Criteria routing for id 319 over the steel-only splice material factory.
        /// </summary>
        [PropertyArticleItemsValues(319, "LABEL_SCR_0000008B", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public global::General.DesktopControls.PropertyEditor.NameImagePair[] ULBranch_Splice_MaterialArticleContent( global::System.String[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryULBranch_Splice_Material.CreateCollection();
                }
                if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryULBranch_Splice_Material.CreateCollection( Criteria[0] );
                }
                return mArticleFactoryULBranch_Splice_Material.CreateCollection( Criteria[0], Criteria[1] );
            }

        /// <summary>
        /// Criteria routing for id 320 over the splice bolt factory, the last catalogue method in
        /// this zone.
        /// </summary>
        [PropertyArticleItemsValues(320, "LABEL_SCR_000000BA", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public global::General.DesktopControls.PropertyEditor.NameImagePair[] ULBranch_Splice_Bolts_boltArticleContent( global::System.String[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryULBranch_Splice_Bolts_bolt.CreateCollection();
                }
                if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryULBranch_Splice_Bolts_bolt.CreateCollection( Criteria[0] );
                }
                return mArticleFactoryULBranch_Splice_Bolts_bolt.CreateCollection( Criteria[0], Criteria[1] );
            }

            /// <summary>
            /// Exposes the ConnectionTypes enum as an int so the editor can bind it to the key list
            /// under PropertyValues(264); it sits at OrderIndex 0, first in this zone.
            /// </summary>
            [Property(264, "LABEL_SCR_0000009B", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 0, Html = "BoltedWeldedEN", IsLeading = false)]
            public int ULBranch_DC_Welded
            {
                get
                {
                    // Convert.ToInt32 on the enum yields its underlying number, which matches the
                    // keys in ULBranch_DC_WeldedList.
                    return System.Convert.ToInt32( mConnection.ULBranch_DC_Welded );
                }
                set
                {
                    // The incoming int is cast to ConnectionTypes before comparing, so setting 2
                    // when the connection already holds the value 2 returns without notifying.
                    if( mConnection.ULBranch_DC_Welded == (SteelFrameConnectionElements.ConnectionTypes)value )
                    {
                        return;
                    }
                    mConnection.ULBranch_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Offers exactly two keys, 1 and 2, each paired with a localized display string; the
            /// setter receives one of these keys.
            /// </summary>
            [PropertyValues(264)]
            public General.Core.DisplayedKeyValuePair<Int32>[] ULBranch_DC_WeldedList
            {
                get
                {
                    // A new array is built on every read, so callers never share one instance.
                    return new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<int>(1, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000060), new DisplayedKeyValuePair<int>(2, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000061) } ;
                }
            }
            [PropertyVisible(264)]
            public Boolean IsVisibleULBranch_DC_Welded
            {
                get
                {
                    // Visibility of id 264 depends only on the connection's active state for that
                    // id.
                    return mConnection.IsActive(264);
                }
            }

            /// <summary>
            /// Same int-over-enum pattern for HollowSectionEndConnectionType, at OrderIndex 1 right
            /// after the welded choice.
            /// </summary>
            [Property(265, "LABEL_SCR_000001B3", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 1, Html = "EndConnectionType", IsLeading = false)]
            public int ULBranch_DC_EndConnectionType
            {
                get
                {
                    return System.Convert.ToInt32( mConnection.ULBranch_DC_EndConnectionType );
                }
                set
                {
                    // Casts the int to HollowSectionEndConnectionType before comparing, so an
                    // unchanged value skips both the write and the notification.
                    if( mConnection.ULBranch_DC_EndConnectionType == (SteelFrameConnectionElements.HollowSectionEndConnectionType)value )
                    {
                        return;
                    }
                    mConnection.ULBranch_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(265)]
            public General.Core.DisplayedKeyValuePair<Int32>[] ULBranch_DC_EndConnectionTypeList
            {
                get
                {
                    // All seven keys 0 through 6 appear once, but the array holds them in the
                    // order 0, 2, 4, 1, 3, 5, 6 rather than ascending.
                    return new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<int>(0, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_0000006D), new DisplayedKeyValuePair<int>(2, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SER_00000008), new DisplayedKeyValuePair<int>(4, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SER_00000009), new DisplayedKeyValuePair<int>(1, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_0000006E), new DisplayedKeyValuePair<int>(3, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SER_0000000A), new DisplayedKeyValuePair<int>(5, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SER_0000000B), new DisplayedKeyValuePair<int>(6, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SER_0000000C) } ;
                }
            }
            [PropertyVisible(265)]
            public Boolean IsVisibleULBranch_DC_EndConnectionType
            {
                get
                {
                    // Shows or hides the end connection choice by the active state of id 265.
                    return mConnection.IsActive(265);
                }
            }
    }
    }
}
