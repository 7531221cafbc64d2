/*
 * Provides two nested view-model zones of GPlateCBB_VM that connect property-editor fields to an
 * IGPlateCBB connection. Zone 24 exposes splice-bolt, splice-plate and brace-reinforcement inputs.
 * Each input reads from and writes to the connection, raises NotifyPropertiesChanged only when the
 * value changes, and reports its visibility through IsActive using the same numeric id as its
 * attributes. Zone 25 keeps the connection and database it is given and builds article collection
 * factories over the database's material, bolt, weld and section lists in its constructor. Its
 * ArticleContent methods pass editor criteria to those factories, and IsAnyDataActive reports
 * whether any id of the zone is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;


namespace AISCConnectionDesignVM.Connections
{
    using AISCConnectionDesign.LanguageStrings;
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Region zone 24
        private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
        {
            #region 868: Splice-OHLHead-
            /// <TSID-Map id="868"><see cref="AISCConnectionDesign.Connections.IGPlateCBB.LRBrace_Splice_Bolts_bolt_HT"/></TSID-Map>
            [PropertyValues(868)]
            public DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_HTList
            {
                // A new array is built on every read, so each caller gets its own four-entry list.
                // The integer keys 0 to 3 are what a bound value is matched against, and the
                // display text comes from the AISCStrings resources.
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }
            /// <summary>
            /// Gets if the LRBrace_Splice_Bolts_bolt_HT should be visible in the ui
            /// </summary>
            [PropertyVisible(868)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt_HT
            {
                // The field is shown only while id 868 is active, so this must use the same id as
                // the PropertyValues attribute above.
                get { return mConnection.IsActive(868); }
            }
            #endregion
            #region 869: Splice-HoleNum Hor-
            /// <TSID-Map id="869"><see cref="AISCConnectionDesign.Connections.IGPlateCBB.LRBrace_Splice_Bolts_ncol"/></TSID-Map>
            [Property(869, "LABEL_SCR_00000178", typeof(AISCStrings), OrderIndex = 63, Html = "BoltsGroup", IsLeading = false)]
            public int LRBrace_Splice_Bolts_ncol
            {
                // The getter reads straight from mConnection and keeps no local copy, so the
                // editor always shows the connection's current column count.
                get { return mConnection.LRBrace_Splice_Bolts_ncol; }
                set
                {
                    // This early return stops a no-op assignment from raising a refresh. For
                    // example, setting 3 while ncol is already 3 returns here and
                    // NotifyPropertiesChanged is never called.
                    if (mConnection.LRBrace_Splice_Bolts_ncol == value) return;
                    // The value is stored before the notification so that anything re-reading in
                    // response sees the new count and not the old one.
                    mConnection.LRBrace_Splice_Bolts_ncol = value;
                    // The notification comes only after the store. Any IsVisible getter re-read in
                    // response therefore calls IsActive against the updated connection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets if the LRBrace_Splice_Bolts_ncol should be visible in the ui
            /// </summary>
            [PropertyVisible(869)]
            public bool IsVisibleLRBrace_Splice_Bolts_ncol
            {
                // Uses id 869, the same id as the Property attribute on LRBrace_Splice_Bolts_ncol,
                // so the field's visibility follows whether that id is active on the connection.
                get { return mConnection.IsActive(869); }
            }
            #endregion
            #region 870: Splice-HoleNum Ver-
            /// <TSID-Map id="870"><see cref="AISCConnectionDesign.Connections.IGPlateCBB.LRBrace_Splice_Bolts_nrow"/></TSID-Map>
            [Property(870, "LABEL_SCR_00000179", typeof(AISCStrings), OrderIndex = 64, Html = "BoltsGroup", IsLeading = false)]
            public int LRBrace_Splice_Bolts_nrow
            {
                // The row count also lives only on the connection. This property stores nothing
                // itself.
                get { return mConnection.LRBrace_Splice_Bolts_nrow; }
                set
                {
                    // The same change guard as ncol applies here: an equal integer returns before
                    // any store or notification.
                    if (mConnection.LRBrace_Splice_Bolts_nrow == value) return;
                    mConnection.LRBrace_Splice_Bolts_nrow = value;
                    // The refresh happens only after a real change to nrow has been written.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets if the LRBrace_Splice_Bolts_nrow should be visible in the ui
            /// </summary>
            [PropertyVisible(870)]
            public bool IsVisibleLRBrace_Splice_Bolts_nrow
            {
                // Visibility is tied to id 870, matching the Property attribute on
                // LRBrace_Splice_Bolts_nrow.
                get { return mConnection.IsActive(870); }
            }
            #endregion
            #region 871: Splice-HoleSpacing Hor-
            /// <TSID-Map id="871"><see cref="AISCConnectionDesign.Connections.IGPlateCBB.LRBrace_Splice_Bolts_spaH"/></TSID-Map>
            [Property(871, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 65, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_Splice_Bolts_spaH
            {
                // Quantity values pass through unchanged. Any unit handling belongs to Quantity
                // and the connection, not to this getter.
                get { return mConnection.LRBrace_Splice_Bolts_spaH; }
                set
                {
                    // Equality is decided by the == operator of Quantity. When it reports the new
                    // spacing equal to the stored one, nothing is written and no refresh follows.
                    if (mConnection.LRBrace_Splice_Bolts_spaH == value) return;
                    mConnection.LRBrace_Splice_Bolts_spaH = value;
                    // The refresh is raised only after the new horizontal spacing is on the
                    // connection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets if the LRBrace_Splice_Bolts_spaH should be visible in the ui
            /// </summary>
            [PropertyVisible(871)]
            public bool IsVisibleLRBrace_Splice_Bolts_spaH
            {
                // Uses id 871 to match the Property attribute above.
                get { return mConnection.IsActive(871); }
            }
            #endregion
            #region 872: Splice-HoleSpacing Ver-
            /// <TSID-Map id="872"><see cref="AISCConnectionDesign.Connections.IGPlateCBB.LRBrace_Splice_Bolts_spaV"/></TSID-Map>
            [Property(872, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 66, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_Splice_Bolts_spaV
            {
                // Reads the vertical spacing from the connection each time it is asked.
                get { return mConnection.LRBrace_Splice_Bolts_spaV; }
                set
                {
                    // Uses the same Quantity comparison as the horizontal spacing, so an unchanged
                    // value ends the setter here.
                    if (mConnection.LRBrace_Splice_Bolts_spaV == value) return;
                    mConnection.LRBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets if the LRBrace_Splice_Bolts_spaV should be visible in the ui
            /// </summary>
            [PropertyVisible(872)]
            public bool IsVisibleLRBrace_Splice_Bolts_spaV
            {
                // Visibility uses id 872, the same id as the Property attribute on
                // LRBrace_Splice_Bolts_spaV.
                get { return mConnection.IsActive(872); }
            }
            #endregion
            #region 873: Splice-EdgeHor-
            /// <TSID-Map id="873"><see cref="AISCConnectionDesign.Connections.IGPlateCBB.LRBrace_Splice_Leh"/></TSID-Map>
            [Property(873, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 67, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity LRBrace_Splice_Leh
            {
                // The horizontal edge distance is read directly from the connection.
                get { return mConnection.LRBrace_Splice_Leh; }
                set
                {
                    // An equal Quantity returns early, so re-entering the shown value causes no
                    // notification.
                    if (mConnection.LRBrace_Splice_Leh == value) return;
                    mConnection.LRBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets if the LRBrace_Splice_Leh should be visible in the ui
            /// </summary>
            [PropertyVisible(873)]
            public bool IsVisibleLRBrace_Splice_Leh
            {
                // Tied to id 873 to match the property's attribute.
                get { return mConnection.IsActive(873); }
            }
            #endregion
            #region 874: Splice-EdgeVer-
            /// <TSID-Map id="874"><see cref="AISCConnectionDesign.Connections.IGPlateCBB.LRBrace_Splice_Lev"/></TSID-Map>
            [Property(874, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 68, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity LRBrace_Splice_Lev
            {
                // The vertical edge distance is read directly from the connection.
                get { return mConnection.LRBrace_Splice_Lev; }
                set
                {
                    // The same change guard applies: only a Quantity that compares unequal goes on
                    // to the store and notification.
                    if (mConnection.LRBrace_Splice_Lev == value) return;
                    mConnection.LRBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets if the LRBrace_Splice_Lev should be visible in the ui
            /// </summary>
            [PropertyVisible(874)]
            public bool IsVisibleLRBrace_Splice_Lev
            {
                // Tied to id 874 to match the property's attribute.
                get { return mConnection.IsActive(874); }
            }
            #endregion
            #region 875: Splice-Thickness-
            /// <TSID-Map id="875"><see cref="AISCConnectionDesign.Connections.IGPlateCBB.LRBrace_Splice_t"/></TSID-Map>
            [Property(875, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 69, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LRBrace_Splice_t
            {
                // The splice thickness sits in the "GussetSplices" Html group, while the bolt
                // inputs above use "BoltsGroup". The getter itself only reads the connection.
                get { return mConnection.LRBrace_Splice_t; }
                set
                {
                    // If the thickness is unchanged, the setter returns without writing.
                    if (mConnection.LRBrace_Splice_t == value) return;
                    mConnection.LRBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets if the LRBrace_Splice_t should be visible in the ui
            /// </summary>
            [PropertyVisible(875)]
            public bool IsVisibleLRBrace_Splice_t
            {
                // Visibility uses id 875, matching the Property attribute on LRBrace_Splice_t.
                get { return mConnection.IsActive(875); }
            }
            #endregion
            #region 876: Split-BoltSlotCrSct-
            /// <TSID-Map id="876"><see cref="AISCConnectionDesign.Connections.IGPlateCBB.LRBrace_Splice_Bolts_bolt_VertSlot"/></TSID-Map>
            [Property(876, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 70, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Splice_Bolts_bolt_VertSlot
            {
                // The connection stores a SlotDirection enum, but the editor binds an int.
                // Convert.ToInt32 gives the enum's underlying integer so it can match key 0 or 1
                // in LRBrace_Splice_Bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(mConnection.LRBrace_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    // The stored enum is cast to int so the incoming int can be compared directly.
                    // For example, choosing key 1 while the stored direction already has
                    // underlying value 1 returns here.
                    if ((int)mConnection.LRBrace_Splice_Bolts_bolt_VertSlot == value) return;
                    // The cast turns the chosen key into the SlotDirection member with that
                    // underlying value, e.g. key 0 becomes the member whose value is 0.
                    mConnection.LRBrace_Splice_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Implements the combobox items for  LRBrace_Splice_Bolts_bolt_VertSlot
            /// </summary>
            [PropertyValues(876)]
            public DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_VertSlotList
            {
                // Builds a two-entry list on every read. The keys 0 and 1 are the only values this
                // combo box offers to the int property above.
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082),
                    };
                }
            }
            /// <summary>
            /// Gets if the LRBrace_Splice_Bolts_bolt_VertSlot should be visible in the ui
            /// </summary>
            [PropertyVisible(876)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt_VertSlot
            {
                // Both the value list and this getter use id 876, so the combo box and its
                // visibility belong to the same entry.
                get { return mConnection.IsActive(876); }
            }
            #endregion
            #region 877: Split-IsDoubler-
            /// <TSID-Map id="877"><see cref="AISCConnectionDesign.Connections.IGPlateCBB.LRBrace_Splice_Double"/></TSID-Map>
            [Property(877, "LABEL_SCR_000000CF", typeof(AISCStrings), OrderIndex = 71, Html = "GussetSplices", IsLeading = false)]
            public bool LRBrace_Splice_Double
            {
                // Reads the boolean straight from the connection.
                get { return mConnection.LRBrace_Splice_Double; }
                set
                {
                    // Setting the same boolean again, e.g. true when it is already true, returns
                    // without a refresh.
                    if (mConnection.LRBrace_Splice_Double == value) return;
                    mConnection.LRBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets if the LRBrace_Splice_Double should be visible in the ui
            /// </summary>
            [PropertyVisible(877)]
            public bool IsVisibleLRBrace_Splice_Double
            {
                // Visibility follows id 877, the same id as the Property attribute above.
                get { return mConnection.IsActive(877); }
            }
            #endregion
            #region 878: Splice-EccCBB-
            /// <TSID-Map id="878"><see cref="AISCConnectionDesign.Connections.IGPlateCBB.LRBrace_Splice_Ecc"/></TSID-Map>
            [Property(878, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 72, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity LRBrace_Splice_Ecc
            {
                // Reads the splice eccentricity from the connection.
                get { return mConnection.LRBrace_Splice_Ecc; }
                set
                {
                    // Returns early when the Quantity compares equal, so only a real change to the
                    // eccentricity triggers a refresh.
                    if (mConnection.LRBrace_Splice_Ecc == value) return;
                    mConnection.LRBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets if the LRBrace_Splice_Ecc should be visible in the ui
            /// </summary>
            [PropertyVisible(878)]
            public bool IsVisibleLRBrace_Splice_Ecc
            {
                // Uses id 878 to match the property's attribute.
                get { return mConnection.IsActive(878); }
            }
            #endregion
            #region 879: Brace-Reinf-Thick-
            /// <TSID-Map id="879"><see cref="AISCConnectionDesign.Connections.IGPlateCBB.LRBrace_ReinforcementThickness"/></TSID-Map>
            [Property(879, "LABEL_SCR_00000167", typeof(AISCStrings), OrderIndex = 73, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity LRBrace_ReinforcementThickness
            {
                // The reinforcement inputs from here on sit in the "BraceReinforcementData" Html
                // group. This getter only reads the thickness from the connection.
                get { return mConnection.LRBrace_ReinforcementThickness; }
                set
                {
                    // An unchanged thickness stops here.
                    if (mConnection.LRBrace_ReinforcementThickness == value) return;
                    mConnection.LRBrace_ReinforcementThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets if the LRBrace_ReinforcementThickness should be visible in the ui
            /// </summary>
            [PropertyVisible(879)]
            public bool IsVisibleLRBrace_ReinforcementThickness
            {
                // Tied to id 879, the same id as the property's attribute.
                get { return mConnection.IsActive(879); }
            }
            #endregion
            #region 880: Brace-Reinf-Height-
            /// <TSID-Map id="880"><see cref="AISCConnectionDesign.Connections.IGPlateCBB.LRBrace_ReinforcementHeight"/></TSID-Map>
            [Property(880, "LABEL_SCR_00000168", typeof(AISCStrings), OrderIndex = 74, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_ReinforcementHeight
            {
                // Reads the reinforcement height from the connection.
                get { return mConnection.LRBrace_ReinforcementHeight; }
                set
                {
                    // Returns early for an equal height, so no refresh is raised.
                    if (mConnection.LRBrace_ReinforcementHeight == value) return;
                    mConnection.LRBrace_ReinforcementHeight = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets if the LRBrace_ReinforcementHeight should be visible in the ui
            /// </summary>
            [PropertyVisible(880)]
            public bool IsVisibleLRBrace_ReinforcementHeight
            {
                // Visibility uses id 880, matching the property's attribute.
                get { return mConnection.IsActive(880); }
            }
            #endregion
            #region 881: Brace-Reinf-Length-
            /// <TSID-Map id="881"><see cref="AISCConnectionDesign.Connections.IGPlateCBB.LRBrace_ReinforcementLength"/></TSID-Map>
            [Property(881, "LABEL_SCR_00000169", typeof(AISCStrings), OrderIndex = 75, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("10 in")]
            public Quantity LRBrace_ReinforcementLength
            {
                // Reads the reinforcement length from the connection.
                get { return mConnection.LRBrace_ReinforcementLength; }
                set
                {
                    // Returns early for an equal length, so no notification is raised.
                    if (mConnection.LRBrace_ReinforcementLength == value) return;
                    mConnection.LRBrace_ReinforcementLength = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets if the LRBrace_ReinforcementLength should be visible in the ui
            /// </summary>
            [PropertyVisible(881)]
            public bool IsVisibleLRBrace_ReinforcementLength
            {
                // Visibility uses id 881, matching the property's attribute.
                get { return mConnection.IsActive(881); }
            }
            #endregion
            #region 882: Brace-Reinf-WeldMat.-
            /// <TSID-Map id="882"><see cref="AISCConnectionDesign.Connections.IGPlateCBB.LRBrace_ReinforcementWeld"/></TSID-Map>
            [Property(882, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 76, Html = "BraceReinforcementData", IsLeading = false)]
            public string LRBrace_ReinforcementWeld
            {
                // The weld is held as a plain string on the connection.
                get { return mConnection.LRBrace_ReinforcementWeld; }
                set
                {
                    // C# string == compares content and accepts null on either side. Assigning
                    // null while null is stored, or the same text again, returns without a
                    // refresh.
                    if (mConnection.LRBrace_ReinforcementWeld == value) return;
                    mConnection.LRBrace_ReinforcementWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets if the LRBrace_ReinforcementWeld should be visible in the ui
            /// </summary>
            [PropertyVisible(882)]
            public bool IsVisibleLRBrace_ReinforcementWeld
            {
                // Uses id 882 to match the Property attribute on LRBrace_ReinforcementWeld.
                get { return mConnection.IsActive(882); }
            }
            #endregion
            #region 883: Brace-Reinf-WeldSize-
            /// <TSID-Map id="883"><see cref="AISCConnectionDesign.Connections.IGPlateCBB.LRBrace_ReinforcementWeldD"/></TSID-Map>
            [Property(883, "LABEL_SCR_00000154", typeof(AISCStrings), OrderIndex = 77, Html = "BraceReinforcementData", IsLeading = false)]
            public int LRBrace_ReinforcementWeldD
            {
                // The weld size is an int on the connection and is passed through as is.
                get { return mConnection.LRBrace_ReinforcementWeldD; }
                set
                {
                    // Returns early for an equal integer, which keeps repeated edits from
                    // refreshing the editor.
                    if (mConnection.LRBrace_ReinforcementWeldD == value) return;
                    mConnection.LRBrace_ReinforcementWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets if the LRBrace_ReinforcementWeldD should be visible in the ui
            /// </summary>
            [PropertyVisible(883)]
            public bool IsVisibleLRBrace_ReinforcementWeldD
            {
                // Tied to id 883, the last id handled in this zone.
                get { return mConnection.IsActive(883); }
            }
            #endregion
        }

        #endregion
        #region Region zone 25
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 1)]
        [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 2, 16)]
        [PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 17, 18)]
        [PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 19, 22)]
        [PropertyGroup("LABEL_SCR_000000E4", typeof(AISCStrings), 23, 35)]
        [PropertyGroup("LABEL_SCR_00000192", typeof(AISCStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone25 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection whose ids IsAnyDataActive checks.
            /// </summary>
            private readonly AISCConnectionDesign.Connections.IGPlateCBB mConnection;
            /// <summary>
            /// The database whose Materials, Bolts, Welds and Sections lists the factories below
            /// are built over.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Assigned once in the constructor, with one factory per article field. Each
            /// ArticleContent method uses only its own factory, so the filter chosen here decides
            /// which items that field can list.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRColCnx_SP_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_DW_BP_welds_Weld;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter> mArticleFactoryLRColCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRColCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_CA_BP_welds_Weld;
            /// <summary>
            /// The constructor stores both arguments and only then builds the factories. The filter
            /// lambdas capture mDatabase, so the order matters: they read it each time they run.
            /// </summary>
            public GPlateCBB_VM_Zone25(AISCConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // Kept in a readonly field because IsAnyDataActive queries it on every call.
                mConnection = Connection;
                mDatabase = Database;
                // The filter receives an item name, casts Materials to TArticleList to look the
                // item up by that name, and keeps it only when its MaterialType is Steel.
                mArticleFactoryLRColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials,
                    (string Item) => ((TArticleList<Material, MaterialFilter>)mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel);
                // The bolt factory receives null where the material factory gets a filter lambda.
                mArticleFactoryLRColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts, null);
                // The weld factories are also given null in place of a filter.
                mArticleFactoryLRColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds, null);
                mArticleFactoryLRColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds, null);
                // Keeps a section when its Shape is L or LD. For example, a section whose Shape is
                // LD fails the first test and passes the second.
                mArticleFactoryLRColCnx_CA_Angle = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter>(
                    mDatabase.Sections,
                    (string Item) => ((TArticleList<ConnectionDesignFramework.Database.Section, SectionFilter>)mDatabase.Sections)[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.L
                                    || ((TArticleList<ConnectionDesignFramework.Database.Section, SectionFilter>)mDatabase.Sections)[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.LD);
                // Uses the same Steel rule as the SP material factory, but as a separate instance
                // so each field has its own factory.
                mArticleFactoryLRColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials,
                    (string Item) => ((TArticleList<Material, MaterialFilter>)mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel);
                // The remaining bolt and weld factories are each built over the shared database
                // list with a null filter, one instance per field.
                mArticleFactoryLRColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts, null);
                mArticleFactoryLRColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds, null);
                mArticleFactoryLRColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts, null);
                mArticleFactoryLRColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds, null);
            }

            /// <summary>
            /// The zone counts as having data when any one of its IDs is active, and it stops at
            /// the first one found.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These IDs, 884 to 932, must follow the IDs this zone shows. An id left out of
                // the list would not keep the zone active on its own.
                foreach (int id in new int[] { 884, 885, 886, 887,
                                    888, 889, 890, 891, 892, 893, 894, 895, 896, 897,
                                    898, 899, 900,
                                    901, 902, 903, 904, 905, 906, 907, 908, 909, 910, 911, 912, 913, 914, 915, 916, 917, 918, 919, 920, 921, 922,
                                    923, 924, 925, 926,
                                    927, 928, 929, 930, 931, 932
                })

                {
                    // Checks the ids in list order. For example, if 884 is inactive and 885 is
                    // active, the method returns true after two IsActive calls.
                    if (mConnection.IsActive(id)) return true;
                }

                // This is reached only after all 49 ids from 884 to 932 report inactive.
                return false;
            }
            #region 887 : LRColCnx-SP-Material-
            /// <summary>
            /// Implements LRColCnx_SP_Material Article Content
            /// </summary>
            /// <param name="Criteria">The criteria</param>
            [PropertyArticleItemsValues(887, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // A null criteria array calls the no-argument CreateCollection, so the factory's
                // own filter alone decides the items returned.
                if (Criteria == null)
                    return mArticleFactoryLRColCnx_SP_Material.CreateCollection();
                // An array of one entry passes only that entry. For example, {"A"} calls
                // CreateCollection("A").
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRColCnx_SP_Material.CreateCollection(Criteria[0]);
                // With two or more entries only the first two are passed. For example,
                // {"A","B","C"} calls CreateCollection("A","B") and ignores "C".
                return mArticleFactoryLRColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region 888 : LRColCnx-SP-BP-bolts-bolt-
            /// <summary>
            /// Implements LRColCnx_SP_BP_bolts_bolt Article Content
            /// </summary>
            /// <param name="Criteria">The criteria</param>
            [PropertyArticleItemsValues(888, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Follows the same three-way branch on Criteria as the material method, using the
                // SP_BP bolt factory: null gives the no-argument call, one entry gives one
                // argument, and more give two.
                if (Criteria == null)
                    return mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region 898 : LRColCnx-SP-SP-welds-Weld-
            /// <summary>
            /// Implements LRColCnx_SP_SP_welds_Weld Article Content
            /// </summary>
            /// <param name="Criteria">The criteria</param>
            [PropertyArticleItemsValues(898, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // Both this method and the DW_BP weld method use label key LABEL_SCR_00000277.
                // They still draw on different factory instances.
                if (Criteria == null)
                    return mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region 901 : LRColCnx-DW-BP-welds-Weld-
            /// <summary>
            /// Implements LRColCnx_DW_BP_welds_Weld Article Content
            /// </summary>
            /// <param name="Criteria">The criteria</param>
            [PropertyArticleItemsValues(901, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // Follows the same null, single-entry and two-entry branches as the other
                // ArticleContent methods, routed to the DW_BP weld factory.
                if (Criteria == null)
                    return mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
        }
        #endregion
    }
}
