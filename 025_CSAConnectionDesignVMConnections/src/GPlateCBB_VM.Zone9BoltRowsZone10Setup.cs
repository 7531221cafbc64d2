/*
 * Exposes the bolt-row inputs of one connection to a property editor, split across two nested zone
 * view models. Zone9 forwards each bolt row count, beam flange distance and vertical spacing
 * straight to mConnection. It writes and calls NotifyPropertiesChanged only when a value actually
 * changes, and pairs each value with a visibility flag that asks mConnection.IsActive about the
 * same id. Zone10 keeps the connection and database passed to its constructor and builds one
 * ArticleCollectionFactory per selectable list. Its ArticleContent methods hand those lists out by
 * property id, and IsAnyDataActive reports whether any id from 160 to 239 is active.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using Bentley.Structural.Units;
using General.ControlsBuilder;
using General.Core;
using General.DesktopControls.PropertyEditor;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
        {
            #region Right column inner bolt

            #region Bolt row above beam top flange
            /// <summary>
            /// The flag is tied to id 150 by its attribute and answers with
            /// mConnection.IsActive(150), so the attribute id and the IsActive argument must carry
            /// the same number.
            /// </summary>
            [PropertyVisible(150)]
            public bool IsVisibleRightColumnOuterTopBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.IsActive(150);
                }
            }
            #endregion

            #region First bolt row from top
            /// <summary>
            /// First bolt row from the top of the right column inner bolts. IDs 151 to 153 use
            /// OrderIndex 71 to 73.
            /// </summary>
            [Property(151, "LABEL_SER_0000003E", typeof(CSAStrings), Html = "GussetBoltedEndPlateBoltsNZS", OrderIndex = 71, IsLeading = false)]
            public int RightColumnInnerTopBoltRow
            {
                get
                {
                    // Reads straight from the connection, so the view model keeps no copy of the
                    // row count and the getter returns whatever mConnection holds at that moment.
                    return mConnection.RightColumnInnerTopBoltRow;
                }
                set
                {
                    // The comparison guards the write: assigning the value already stored, such as
                    // 2 when the row is already 2, neither writes to the connection nor raises a
                    // notification.
                    if (mConnection.RightColumnInnerTopBoltRow != value)
                    {
                        mConnection.RightColumnInnerTopBoltRow = value;
                        // Raised after the write, so anything reacting to the notification reads
                        // the new value back through the getter.
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Shares id 151 with the row count above, so that input is shown exactly when
            /// mConnection.IsActive(151) is true.
            /// </summary>
            [PropertyVisible(151)]
            public bool IsVisibleRightColumnInnerTopBoltRow
            {
                get
                {
                    return mConnection.IsActive(151);
                }
            }

            /// <summary>
            /// Id 152 with OrderIndex 72 puts the flange distance second in this row; the value is
            /// a Quantity, so units travel with the value through to the connection.
            /// </summary>
            [Property(152, "LABEL_SER_0000003F", typeof(CSAStrings), OrderIndex = 72, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Quantity RightColumnInnerTopBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.RightColumnInnerTopBoltBeamFlangeDistance;
                }
                set
                {
                    // Quantities are compared with !=; an equal quantity leaves the connection
                    // untouched and raises nothing.
                    if (mConnection.RightColumnInnerTopBoltBeamFlangeDistance != value)
                    {
                        mConnection.RightColumnInnerTopBoltBeamFlangeDistance = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(152)]
            public bool IsVisibleRightColumnInnerTopBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.IsActive(152);
                }
            }

            /// <summary>
            /// Vertical spacing for the first row, id 153 at OrderIndex 73, closing the 71 to 73
            /// range of this row.
            /// </summary>
            [Property(153, "LABEL_SER_00000040", typeof(CSAStrings), OrderIndex = 73, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity RightColumnInnerTopBoltSpaV
            {
                get
                {
                    return mConnection.RightColumnInnerTopBoltSpaV;
                }
                set
                {
                    if (mConnection.RightColumnInnerTopBoltSpaV != value)
                    {
                        mConnection.RightColumnInnerTopBoltSpaV = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(153)]
            public bool IsVisibleRightColumnInnerTopBoltSpaV
            {
                get
                {
                    return mConnection.IsActive(153);
                }
            }
            #endregion

            #region Second bolt row
            /// <summary>
            /// Second row of the inner bolts: IDs 154 to 156, with OrderIndex 74 to 76.
            /// </summary>
            [Property(154, "LABEL_SER_00000041", typeof(CSAStrings), OrderIndex = 74, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int RightColumnInnerBottomBoltRow
            {
                get
                {
                    return mConnection.RightColumnInnerBottomBoltRow;
                }
                set
                {
                    // Same change guard as the first row: only a different count reaches the
                    // connection and triggers a notification.
                    if (mConnection.RightColumnInnerBottomBoltRow != value)
                    {
                        mConnection.RightColumnInnerBottomBoltRow = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Id 154 is both the property id of the second-row count and the id passed to
            /// IsActive.
            /// </summary>
            [PropertyVisible(154)]
            public bool IsVisibleRightColumnInnerBottomBoltRow
            {
                get
                {
                    return mConnection.IsActive(154);
                }
            }

            [Property(155, "LABEL_SER_00000042", typeof(CSAStrings), OrderIndex = 75, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Quantity RightColumnInnerBottomBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.RightColumnInnerBottomBoltBeamFlangeDistance;
                }
                set
                {
                    // The second row keeps the same guard-then-notify order as the first row.
                    if (mConnection.RightColumnInnerBottomBoltBeamFlangeDistance != value)
                    {
                        mConnection.RightColumnInnerBottomBoltBeamFlangeDistance = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Visibility of the second-row flange distance follows mConnection.IsActive(155).
            /// </summary>
            [PropertyVisible(155)]
            public bool IsVisibleRightColumnInnerBottomBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.IsActive(155);
                }
            }

            /// <summary>
            /// Id 156 at OrderIndex 76 closes the 74 to 76 range of the second inner row.
            /// </summary>
            [Property(156, "LABEL_SER_00000043", typeof(CSAStrings), OrderIndex = 76, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity RightColumnInnerBottomBoltSpaV
            {
                get
                {
                    return mConnection.RightColumnInnerBottomBoltSpaV;
                }
                set
                {
                    if (mConnection.RightColumnInnerBottomBoltSpaV != value)
                    {
                        mConnection.RightColumnInnerBottomBoltSpaV = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Visibility of the second-row spacing follows mConnection.IsActive(156).
            /// </summary>
            [PropertyVisible(156)]
            public bool IsVisibleRightColumnInnerBottomBoltSpaV
            {
                get
                {
                    return mConnection.IsActive(156);
                }
            }
            #endregion
            #endregion

            #region Right column outer bolt

            #region Second bolt row
            /// <summary>
            /// Outer bolt second row: IDs 157 to 159, with OrderIndex 77 to 79. Its flange distance
            /// is specified as 40 mm, against 60 mm for the inner rows.
            /// </summary>
            [Property(157, "LABEL_SER_00000044", typeof(CSAStrings), OrderIndex = 77, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int RightColumnOuterBottomBoltRow
            {
                get
                {
                    return mConnection.RightColumnOuterBottomBoltRow;
                }
                set
                {
                    // The outer row uses the same guard, so only a changed count is written and
                    // announced.
                    if (mConnection.RightColumnOuterBottomBoltRow != value)
                    {
                        mConnection.RightColumnOuterBottomBoltRow = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Visibility of the outer-row count follows mConnection.IsActive(157).
            /// </summary>
            [PropertyVisible(157)]
            public bool IsVisibleRightColumnOuterBottomBoltRow
            {
                get
                {
                    return mConnection.IsActive(157);
                }
            }

            /// <summary>
            /// In this outer row the spacing (id 158, OrderIndex 78) comes before the flange
            /// distance (id 159, OrderIndex 79), the reverse of both inner rows, where the flange
            /// distance has the lower id.
            /// </summary>
            [Property(158, "LABEL_SER_00000045", typeof(CSAStrings), OrderIndex = 78, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity RightColumnOuterBottomBoltSpaV
            {
                get
                {
                    return mConnection.RightColumnOuterBottomBoltSpaV;
                }
                set
                {
                    if (mConnection.RightColumnOuterBottomBoltSpaV != value)
                    {
                        mConnection.RightColumnOuterBottomBoltSpaV = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(158)]
            public bool IsVisibleRightColumnOuterBottomBoltSpaV
            {
                get
                {
                    return mConnection.IsActive(158);
                }
            }

            /// <summary>
            /// Forwards to mConnection.RightColumnOuterBottomBeamFlangeDistance; that member name
            /// has no Bolt in it, unlike the inner-row flange distances.
            /// </summary>
            [Property(159, "LABEL_SER_00000046", typeof(CSAStrings), OrderIndex = 79, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity RightColumnOuterBottomBeamFlangeDistance
            {
                get
                {
                    return mConnection.RightColumnOuterBottomBeamFlangeDistance;
                }
                set
                {
                    if (mConnection.RightColumnOuterBottomBeamFlangeDistance != value)
                    {
                        mConnection.RightColumnOuterBottomBeamFlangeDistance = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Id 159 is the highest id in Zone9; Zone10's ids start at 160.
            /// </summary>
            [PropertyVisible(159)]
            public bool IsVisibleRightColumnOuterBottomBeamFlangeDistance
            {
                get
                {
                    return mConnection.IsActive(159);
                }
            }
            #endregion
            #endregion
        }

        [PropertyGroup("LABEL_SER_00000068", typeof(CSAStrings), 0, 5)]
        [PropertyGroup("LABEL_SER_00000069", typeof(CSAStrings), 6, 18)]
        [PropertyGroup("LABEL_DEP_0000004F", typeof(CSAStrings), 19, 51)]
        [PropertyGroup("LABEL_SER_0000006A", typeof(CSAStrings), 52, 59)]
        [PropertyGroup("LABEL_DEP_00000050", typeof(CSAStrings), 60, 67)]
        [PropertyGroup("LABEL_SER_0000006B", typeof(CSAStrings), 68, 70)]
        [PropertyGroup("LABEL_SER_0000006C", typeof(CSAStrings), 71, 73)]
        [PropertyGroup("LABEL_SER_0000006D", typeof(CSAStrings), 74, 76)]
        [PropertyGroup("LABEL_SER_0000006E", typeof(CSAStrings), 77, 79)]
        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            #region fields
            /// <summary>
            /// The group attributes on this class split OrderIndex 0 to 79 into nine contiguous
            /// ranges; the last three, 71 to 73, 74 to 76 and 77 to 79, match the OrderIndex values
            /// of Zone9's three bolt rows. IsAnyDataActive asks this connection about each of its
            /// ids.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Supplies the sections, materials, bolts and welds that the factories list; the
            /// filter lambdas also look items up in it by name, and because the field is readonly
            /// they always read the instance set in the constructor.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            #region left column connection

            #region connection angle
            /// <summary>
            /// Angle section list, limited to L shapes by the constructor's predicate and served
            /// for id 162.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLColCnx_CA_Angle;
            #endregion

            #region material
            /// <summary>
            /// Steel-only material list for the connection angle, served for id 163.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLColCnx_CA_Material;
            #endregion

            #region bolt
            //splice plate

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLColCnx_CA_SP_bolts_bolt;

            /// <summary>
            /// Unfiltered weld list for the splice plate of the connection angle, served for id
            /// 177.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLColCnx_CA_SP_welds_Weld;

            //beam plate

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLColCnx_CA_BP_bolts_bolt;

            /// <summary>
            /// Unfiltered weld list for the beam plate of the connection angle, served for id 189.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLColCnx_CA_BP_welds_Weld;
            #endregion

            //splice plate

            #region material
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLColCnx_SP_Material;
            #endregion

            #region bolt

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLColCnx_SP_BP_bolts_bolt;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLColCnx_SP_SP_welds_Weld;
            #endregion

            #region endplate
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftColumnEndplateMaterial;
            #endregion

            #region weld
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLeftColumnBeamTopFlangeWeld;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLeftColumnBeamBottomFlangeWeld;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLeftColumnWebShearWeld;
            #endregion

            #region bolt
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLeftColumnBolt;
            #endregion
            #endregion
            #endregion

            #region constructor
            /// <summary>
            /// Both arguments are stored before any factory is built, because each factory takes
            /// its item table from mDatabase and the filter lambdas index into that same field.
            /// </summary>
            public GPlateCBB_VM_Zone10(IGPlateCBB Connection, IConnectionDatabase Database)
                : base()
            {
                mConnection = Connection;
                mDatabase = Database;

                #region left column connection
                #region connection angle
                // Only angle (L) sections are offered. The predicate receives a
                // section name and looks it up in mDatabase.Sections, so the name must be a key of
                // that table.
                mArticleFactoryLColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(
                    mDatabase.Sections,
                    (string Item) =>
                    {
                        return (mDatabase.Sections[Item].Shape == SectionShapes.L);
                    });
                #endregion

                #region material

                // Only materials whose MaterialType is Steel pass; every other type is left out of
                // the list for id 163.
                mArticleFactoryLColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials,
                    (string Item) =>
                    {
                        return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                    });
                #endregion

                #region bolt
                //splice plate
                mArticleFactoryLColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);

                // Built without a predicate, so the factory is handed the whole Welds table with
                // no shape or type filter.
                mArticleFactoryLColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);

                //beam plate
                mArticleFactoryLColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);

                // Splice plate and beam plate get separate factories over the same Bolts and Welds
                // tables, so each list is built by its own factory instance.
                mArticleFactoryLColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                #endregion

                //splice plate

                #region material

                mArticleFactoryLColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials,
                    (string Item) =>
                    {
                        // The same steel-only predicate as the connection angle material; the
                        // splice plate material list for id 193 comes from this factory.
                        return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                    });
                #endregion

                #region bolt

                mArticleFactoryLColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);

                mArticleFactoryLColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                #endregion
                #endregion

                #region left column endplate
                #region material

                // The endplate material list uses the steel-only test as well, with its own
                // factory over the Materials table.
                mArticleFactoryLeftColumnEndplateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials,
                    (string Item) =>
                    {
                        return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                    });
                #endregion

                #region weld
                // Top flange, bottom flange and web shear each get their own unfiltered factory
                // over the same Welds table.
                mArticleFactoryLeftColumnBeamTopFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);

                mArticleFactoryLeftColumnBeamBottomFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);

                mArticleFactoryLeftColumnWebShearWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                #endregion

                #region bolt
                // Bolt list for the left column endplate, built from the full Bolts table with no
                // filter.
                mArticleFactoryLeftColumnBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                #endregion
                #endregion
            }
            #endregion

            #region methods

            #region helper methods
            public override bool IsAnyDataActive()
            {
                // This holds all 80 consecutive property IDs from 160 to 239, with no gaps. Zone9
                // uses 150 to 159, so the two zones do not share an id. A property added to this
                // zone needs its id listed here, or it will not keep the zone visible.
                int[] aDataIndexes = new int[] {
                    160, 161, 162, 163, 164, 165, 166, 167, 168, 169,
                    170, 171, 172, 173, 174, 175, 176, 177, 178, 179,
                    180, 181, 182, 183, 184, 185, 186, 187, 188, 189,
                    190, 191, 192, 193, 194, 195, 196, 197, 198, 199,
                    200, 201, 202, 203, 204, 205, 206, 207, 208, 209,
                    210, 211, 212, 213, 214, 215, 216, 217, 218, 219,
                    220, 221, 222, 223, 224, 225, 226, 227, 228, 229,
                    230, 231, 232, 233, 234, 235, 236, 237, 238, 239,
                };
                // Stops at the first active id. For example, if only 200 is active, ids 160 to 199
                // are checked, 200 returns true and the rest are never asked; with all 80 inactive
                // the loop runs out and the method returns false.
                foreach (int i in aDataIndexes)
                {
                    if (mConnection.IsActive(i))
                        return true;
                }
                return false;
            }
            #endregion

            #region property helper
            /// <summary>
            /// Serves the item list for id 162, and Criteria picks the factory call. Null returns
            /// the full filtered list, and a one-element array passes Criteria[0]. Two or more
            /// elements pass Criteria[0] and Criteria[1] and ignore the rest, so {"A","B","C"}
            /// calls CreateCollection("A","B").
            /// </summary>
            [PropertyArticleItemsValues(162, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] LColCnx_CA_AngleArticleContent(String[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLColCnx_CA_Angle.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLColCnx_CA_Angle.CreateCollection(Criteria[0]);
                return mArticleFactoryLColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Follows the same Criteria rules as the angle list, but its factory offers only steel
            /// materials, for id 163.
            /// </summary>
            [PropertyArticleItemsValues(163, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] LColCnx_CA_MaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLColCnx_CA_Material.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLColCnx_CA_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryLColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The bolt lists for IDs 168 and 180 share one label string.
            /// </summary>
            [PropertyArticleItemsValues(168, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] LColCnx_CA_SP_bolts_boltArticleContent(String[] Criteria)
            {
                // Null criteria return every bolt in the database, since this factory has no
                // predicate.
                if (Criteria == null) return mArticleFactoryLColCnx_CA_SP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// The weld lists for IDs 177 and 189 share one label string.
            /// </summary>
            [PropertyArticleItemsValues(177, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LColCnx_CA_SP_welds_WeldArticleContent(String[] Criteria)
            {
                // Same three-way dispatch on Criteria as the other list methods, applied to the
                // unfiltered splice plate weld factory.
                if (Criteria == null) return mArticleFactoryLColCnx_CA_SP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Reuses the label string of id 168 but draws from its own factory, so the beam plate
            /// bolt list can change without touching the splice plate list.
            /// </summary>
            [PropertyArticleItemsValues(180, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] LColCnx_CA_BP_bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLColCnx_CA_BP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Serves id 189 with the label used for id 177, drawing from the beam plate weld
            /// factory.
            /// </summary>
            [PropertyArticleItemsValues(189, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LColCnx_CA_BP_welds_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLColCnx_CA_BP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Shares its label and its steel-only filter with id 163, but draws from the splice
            /// plate material factory rather than the connection angle one.
            /// </summary>
            [PropertyArticleItemsValues(193, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] LColCnx_SP_MaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLColCnx_SP_Material.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLColCnx_SP_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryLColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #endregion
        }
    }
}
