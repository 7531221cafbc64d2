/*
 * Presents one zone of a connection's editable data to a property editor. A nested view model
 * wraps an IGPlateCBB and an IConnectionDatabase, and exposes quantities, flags and enum-backed
 * integers. These read from and write to the connection directly, and call NotifyPropertiesChanged
 * only when a value actually changes. Article-content methods, each tagged with a numeric
 * attribute id, return name/image lists built by per-property factories that filter the database's
 * materials, sections, welds and bolts. Visibility getters and IsAnyDataActive ask the connection
 * which property keys are active, so the editor can hide single rows or the whole zone.
 */
using System;
using System.Linq;
using General.DesktopControls.PropertyEditor;
using General.Core;
using ISConnectionDesign.Connections;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ISConnectionDesign.LanguageStrings;
using LanguageKeys = ISConnectionDesign.LanguageStrings.ISStrings;
using General.ControlsBuilder;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Database;

namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone12
        [PropertyGroup(LanguageKeys.LABEL_SER_000000CC, typeof(ISStrings), 0, 46)]
        [PropertyGroup(LanguageKeys.LABEL_SER_000001F6, typeof(ISStrings), 47, 58)]
        [PropertyGroup(LanguageKeys.LABEL_SER_000001F7, typeof(ISStrings), 59, 71)]
        private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// Every getter and setter goes straight to this connection with no cached copy, so the
            /// editor always sees the connection's value at the moment it reads.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Supplies the article catalogues, and stays referenced after construction because the
            /// filter lambdas index its collections whenever a factory evaluates them.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            #region Article factories.
            /// <summary>
            /// Each factory backs exactly one ArticleContent method below and is built once in the
            /// constructor, so the filtering rule for a dropdown lives in its constructor line, not
            /// in the method.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_EndWeld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_DC_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_TieRod_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_Weld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Claw_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Splice_Bolts_bolt;
            #endregion

            public GPlateCBB_VM_Zone12(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                #region Initialize article factories.
                // The lambda receives an item key and looks the entry up in mDatabase.Materials,
                // keeping it only when its MaterialType is Steel; the same steel-only rule is
                // repeated for every material factory in this zone.
                mArticleFactoryURBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Sections offered for the end tee are limited to the BOX shape, unlike the claw
                // angle factory further down.
                mArticleFactoryURBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.BOX);
                mArticleFactoryURBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryURBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Weld and bolt factories receive null where material and section factories
                // receive a predicate, so no shape or type test is applied to them here.
                mArticleFactoryURBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryURBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryURBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryURBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryURBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // Accepts a section when its shape is either Angle or L; both enum values are
                // tested, so a section tagged with only one of them still qualifies.
                mArticleFactoryURBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.L);
                mArticleFactoryURBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryURBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryURBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryURBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                #endregion
            }

            /// <summary>
            /// Lets the editor decide whether the zone has anything to show, based only on the
            /// connection's IsActive answers for a fixed run of keys.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Enumerable.Range(start, 72) yields APP_UR_BRACE_S through APP_UR_BRACE_S + 71,
                // which assumes this zone's keys are numbered contiguously from that member. The
                // class's three PropertyGroup ranges, 0–46, 47–58 and 59–71, also cover 72 order
                // slots.
                foreach (int i in Enumerable.Range((int)GPlateCBBPropertyKeys.APP_UR_BRACE_S, 72))
                {
                    // Returns on the first active key, so later keys are not queried. The method
                    // answers false only after all 72 keys report inactive.
                    if (mConnection.IsActive(i)) return true;
                }

                return false;
            }

            #region Article contents
            /// <summary>
            /// The criteria array chooses the overload. Null asks the factory for its collection
            /// with no arguments, a one-element array passes its only entry, and two or more
            /// entries pass the first two and ignore the rest. Every ArticleContent method in this
            /// zone repeats this branching; only the factory differs.
            /// </summary>
            [PropertyArticleItemsValues(254, LanguageKeys.LABEL_SER_00000062, typeof(ISStrings))]
            public NameImagePair[] URBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Uses the BOX-only section factory, so this list never contains sections of any other
            /// shape.
            /// </summary>
            [PropertyArticleItemsValues(255, LanguageKeys.LABEL_SER_00000061, typeof(ISStrings))]
            public NameImagePair[] URBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Shares the steel-only material rule and the same label key as the end tee connector
            /// material, but has its own factory instance and attribute id, 258.
            /// </summary>
            [PropertyArticleItemsValues(258, LanguageKeys.LABEL_SER_00000062, typeof(ISStrings))]
            public NameImagePair[] URBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Cover plate material uses a separate steel-filtered factory, so changing its rule
            /// does not affect the end plate list.
            /// </summary>
            [PropertyArticleItemsValues(260, LanguageKeys.LABEL_SER_00000062, typeof(ISStrings))]
            public NameImagePair[] URBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Draws from mDatabase.Welds through a factory built without a predicate.
            /// </summary>
            [PropertyArticleItemsValues(263, LanguageKeys.LABEL_SER_00000068, typeof(ISStrings))]
            public NameImagePair[] URBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_EndWeld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The bolt list comes from mDatabase.Bolts with no predicate, and uses label key
            /// 00000093 like the other bolt lists in this zone.
            /// </summary>
            [PropertyArticleItemsValues(270, LanguageKeys.LABEL_SER_00000093, typeof(ISStrings))]
            public NameImagePair[] URBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Tie-rod plate material follows the same steel-only rule as the other material lists,
            /// under attribute id 281.
            /// </summary>
            [PropertyArticleItemsValues(281, LanguageKeys.LABEL_SER_00000062, typeof(ISStrings))]
            public NameImagePair[] URBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// A tie-rod weld list that draws on the same weld catalogue as the end weld, through
            /// its own factory.
            /// </summary>
            [PropertyArticleItemsValues(284, LanguageKeys.LABEL_SER_00000068, typeof(ISStrings))]
            public NameImagePair[] URBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// A third weld list, attribute id 291, also built on mDatabase.Welds without a
            /// predicate.
            /// </summary>
            [PropertyArticleItemsValues(291, LanguageKeys.LABEL_SER_00000068, typeof(ISStrings))]
            public NameImagePair[] URBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The only list here backed by the Angle-or-L section factory. It shares label key
            /// 00000061 with the end tee section list.
            /// </summary>
            [PropertyArticleItemsValues(294, LanguageKeys.LABEL_SER_00000061, typeof(ISStrings))]
            public NameImagePair[] URBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_Claw_Angle.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Claw material is restricted to steel by its factory, like every material list in
            /// this zone.
            /// </summary>
            [PropertyArticleItemsValues(295, LanguageKeys.LABEL_SER_00000062, typeof(ISStrings))]
            public NameImagePair[] URBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_Claw_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Claw bolts come from mDatabase.Bolts through their own factory, under attribute id
            /// 297.
            /// </summary>
            [PropertyArticleItemsValues(297, LanguageKeys.LABEL_SER_00000093, typeof(ISStrings))]
            public NameImagePair[] URBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Splice material is steel only and uses attribute id 306.
            /// </summary>
            [PropertyArticleItemsValues(306, LanguageKeys.LABEL_SER_00000062, typeof(ISStrings))]
            public NameImagePair[] URBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_Splice_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The last article list, for splice bolts under attribute id 307, built on the bolt
            /// catalogue with no predicate.
            /// </summary>
            [PropertyArticleItemsValues(307, LanguageKeys.LABEL_SER_00000093, typeof(ISStrings))]
            public NameImagePair[] URBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region PROPERTY GROUP: Bracing
            /// <summary>
            /// URBrace_s
            /// </summary>
            [Property((int)GPlateCBBPropertyKeys.APP_UR_BRACE_S, typeof(ISStrings), LanguageKeys.LABEL_SER_000001BC, OrderIndex = 0, IsLeading = true, Html = "SetbackCBB")]
            [QuantitySpecifications("20 mm")]
            public Quantity URBrace_s
            {
                // Returns the connection's stored Quantity directly; the QuantitySpecifications
                // attribute above supplies a 20 mm specification, but the getter does not apply
                // it.
                get
                {
                    return (mConnection.URBrace_s);
                }
                set
                {
                    // Skipping equal values means a repeated assignment from the editor neither
                    // rewrites the connection nor raises a change notification.
                    if (mConnection.URBrace_s == value)
                        return;

                    // The new value is written before notifying, so anything read back during
                    // NotifyPropertiesChanged already sees it.
                    mConnection.URBrace_s = value;

                    // Raised only after a real change; the connection's IsActive answers, and
                    // therefore the IsVisible getters, are re-read from the connection rather than
                    // held here.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Paired with URBrace_s through the same property key, so the row is shown only while
            /// the connection reports that key active.
            /// </summary>
            [PropertyVisible((int)GPlateCBBPropertyKeys.APP_UR_BRACE_S)]
            public bool IsVisibleURBrace_s
            {
                get
                {
                    // Asks the connection each time, so visibility follows its current state
                    // without any field in this class.
                    return mConnection.IsActive((int)GPlateCBBPropertyKeys.APP_UR_BRACE_S);
                }
            }

            /// <summary>
            /// UpperRightBraceDirectlyBoltedEndPlate_BraceSetback
            /// </summary>
            [Property((int)GPlateCBBPropertyKeys.APP_UR_BRACE_SETBACK, typeof(ISStrings), LanguageKeys.LABEL_SER_000001BD, OrderIndex = 1, IsLeading = false, Html = "BraceSetback")]
            [QuantitySpecifications("20 mm")]
            public Quantity UpperRightBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    // Like URBrace_s, this getter hands back the connection's Quantity unchanged,
                    // under order index 1.
                    return (mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback);
                }
                set
                {
                    // The same equality guard as the other setters, so an unchanged setback raises
                    // no notification.
                    if (mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback == value)
                        return;

                    mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GPlateCBBPropertyKeys.APP_UR_BRACE_SETBACK)]
            public bool IsVisibleUpperRightBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    // Visibility for the setback row depends only on APP_UR_BRACE_SETBACK being
                    // active.
                    return mConnection.IsActive((int)GPlateCBBPropertyKeys.APP_UR_BRACE_SETBACK);
                }
            }

            /// <summary>
            /// URBrace_WithAngles
            /// </summary>
            [Property((int)GPlateCBBPropertyKeys.APP_URBRACE_WITH_ANGLES, typeof(ISStrings), LanguageKeys.LABEL_SER_000001BE, OrderIndex = 2, IsLeading = false, Html = "GussetAngles")]
            public bool URBrace_WithAngles
            {
                get
                {
                    // A plain bool flag read from the connection. The editor decides how to show
                    // it; this class applies no conversion.
                    return (mConnection.URBrace_WithAngles);
                }
                set
                {
                    // Returns early when the flag already holds the value, so toggling to the
                    // current state triggers nothing.
                    if (mConnection.URBrace_WithAngles == value)
                        return;

                    mConnection.URBrace_WithAngles = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GPlateCBBPropertyKeys.APP_URBRACE_WITH_ANGLES)]
            public bool IsVisibleURBrace_WithAngles
            {
                get
                {
                    // Visible only while APP_URBRACE_WITH_ANGLES is active on the connection.
                    return mConnection.IsActive((int)GPlateCBBPropertyKeys.APP_URBRACE_WITH_ANGLES);
                }
            }

            /// <summary>
            /// URBrace_WithPlates
            /// </summary>
            [Property((int)GPlateCBBPropertyKeys.APP_URBRACE_WITH_PLATES, typeof(ISStrings), LanguageKeys.LABEL_SER_000001BF, OrderIndex = 3, IsLeading = false, Html = "GussetSplices")]
            public bool URBrace_WithPlates
            {
                get
                {
                    // Another bool read straight from the connection, at order index 3.
                    return (mConnection.URBrace_WithPlates);
                }
                set
                {
                    if (mConnection.URBrace_WithPlates == value)
                        return;

                    // Writes through to the connection and then notifies, the same order as the
                    // other setters.
                    mConnection.URBrace_WithPlates = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GPlateCBBPropertyKeys.APP_URBRACE_WITH_PLATES)]
            public bool IsVisibleURBrace_WithPlates
            {
                get
                {
                    // The plates flag has its own key, so its row can be hidden independently of
                    // the angles flag.
                    return mConnection.IsActive((int)GPlateCBBPropertyKeys.APP_URBRACE_WITH_PLATES);
                }
            }

            /// <summary>
            /// URBrace_DC_Welded
            /// </summary>
            [Property((int)GPlateCBBPropertyKeys.APP_URBRACE_DC_WELDED, typeof(ISStrings), LanguageKeys.LABEL_SER_00000025, OrderIndex = 4, IsLeading = false, Html = "BoltedWelded")]
            public int URBrace_DC_Welded
            {
                get
                {
                    // The connection holds a ConnectionTypes enum, and the editor works with int.
                    // Convert.ToInt32 turns the enum into its underlying number for display and
                    // selection.
                    return (Convert.ToInt32(mConnection.URBrace_DC_Welded));
                }
                set
                {
                    // Compares the enum's integer form with the incoming int, so only a different
                    // numeric choice proceeds to the write.
                    if ((int)mConnection.URBrace_DC_Welded == value)
                        return;

                    // The int is cast back to ConnectionTypes. A C# enum cast does not check that
                    // the number names a defined member, so the offered list below is what keeps
                    // choices to Welded or Bolted.
                    mConnection.URBrace_DC_Welded = (ConnectionTypes)value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues((int)GPlateCBBPropertyKeys.APP_URBRACE_DC_WELDED)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_WeldedList
            {
                get
                {
                    // Supplies the dropdown's two entries, each keyed by the enum's integer value
                    // with a localized caption. Welded comes first and Bolted second, which is the
                    // order the editor lists them.
                    return (new[] { new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, ISStrings.DROPDOWN_SER_00000052), new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, ISStrings.DROPDOWN_SER_00000053) });
                }
            }
            [PropertyVisible((int)GPlateCBBPropertyKeys.APP_URBRACE_DC_WELDED)]
            public bool IsVisibleURBrace_DC_Welded
            {
                get
                {
                    // Hides the welded/bolted choice whenever the connection reports
                    // APP_URBRACE_DC_WELDED inactive.
                    return mConnection.IsActive((int)GPlateCBBPropertyKeys.APP_URBRACE_DC_WELDED);
                }
            }

            /// <summary>
            /// URBrace_DC_EndConnectionType
            /// </summary>
            [Property((int)GPlateCBBPropertyKeys.APP_URBRACE_DC_ENDCONNECTIONTYPE, typeof(ISStrings), LanguageKeys.LABEL_SER_000001C0, OrderIndex = 5, IsLeading = false, Html = "EndConnectionType")]
            public int URBrace_DC_EndConnectionType
            {
                get
                {
                    // Exposes HollowSectionEndConnectionType as an int in the same way as
                    // URBrace_DC_Welded, through Convert.ToInt32.
                    return (Convert.ToInt32(mConnection.URBrace_DC_EndConnectionType));
                }
                set
                {
                    // Compares as integers before writing, so re-selecting the same end connection
                    // type causes no update.
                    if ((int)mConnection.URBrace_DC_EndConnectionType == value)
                        return;

                    // Casts the editor's int back to HollowSectionEndConnectionType. The write and
                    // the notification follow the same order as every other setter in this zone.
                    mConnection.URBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;

                    NotifyPropertiesChanged();
                }
            }
            #endregion

        }
        #endregion
    }
}
