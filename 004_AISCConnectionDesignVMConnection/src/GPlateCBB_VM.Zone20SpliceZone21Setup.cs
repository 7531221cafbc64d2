/*
 * Exposes the connection's brace splice and brace reinforcement inputs to a property editor, and
 * sets up a second zone view model that builds database-backed pick lists for the lateral load
 * column connection. Each property in the first zone reads and writes straight through to
 * mConnection, skips work when the new value equals the current one, and otherwise calls
 * NotifyPropertiesChanged. Whether a row is shown comes from mConnection.IsActive, called with the
 * same numeric id that the Property attribute carries, so one id ties together a value, its
 * visibility and any value list. The second zone creates its article collection factories once in
 * its constructor and returns their collections to the editor on request.
 */
using System;

using General.DesktopControls.PropertyEditor;

using ConnectionDesignFramework.Framework;

using AISCConnectionDesign.LanguageStrings;
using General.Core;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone20 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            #region BraceSplice

            /// <summary>
            /// Supplies the choices for property id 688, which the editor pairs with this list
            /// through the attribute id. The integer key of the picked pair is what gets stored, so
            /// keys 0 to 3 must keep their meaning even if the display strings change. A new array
            /// is built on every read.
            /// </summary>
            [PropertyValues(688)]
            public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    return (new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
                    });
                }
            }

            /// <summary>
            /// The row is shown only while the connection reports id 688 as active. IsActive is
            /// called again on each read, so visibility follows later edits to other inputs.
            /// </summary>
            [PropertyVisible(688)]
            public bool IsVisibleLLBrace_Splice_Bolts_bolt_HT => mConnection.IsActive(688);

            /// <summary>
            /// Bolt column count of the splice. The OrderIndex values in this region rise by one
            /// from 63 to 77, which fixes the row order within each Html group, so a new row needs
            /// the next free index.
            /// </summary>
            [Property(689, "LABEL_SCR_00000178", typeof(AISCStrings), OrderIndex = 63, Html="BoltsGroup", IsLeading = false)]
            public int LLBrace_Splice_Bolts_ncol
            {
                get
                {
                    return (mConnection.LLBrace_Splice_Bolts_ncol);
                }
                set
                {
                    // Returning early on an equal value skips the NotifyPropertiesChanged call
                    // when the editor writes back an unchanged number.
                    if (mConnection.LLBrace_Splice_Bolts_ncol == value) return;
                    mConnection.LLBrace_Splice_Bolts_ncol = value;
                    // Called only after the value is stored, so any IsVisible getter the editor
                    // reads in response already sees the new count.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(689)]
            public bool IsVisibleLLBrace_Splice_Bolts_ncol => mConnection.IsActive(689);


            /// <summary>
            /// Bolt row count, following the same pattern as the column count above: read through,
            /// compare, store, then notify.
            /// </summary>
            [Property(690, "LABEL_SCR_00000179", typeof(AISCStrings), OrderIndex = 64, Html = "BoltsGroup", IsLeading = false)]
            public int LLBrace_Splice_Bolts_nrow
            {
                get
                {
                    return (mConnection.LLBrace_Splice_Bolts_nrow);
                }
                set
                {
                    if (mConnection.LLBrace_Splice_Bolts_nrow == value) return;
                    mConnection.LLBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(690)]
            public bool IsVisibleLLBrace_Splice_Bolts_nrow => mConnection.IsActive(690);

            /// <summary>
            /// Horizontal bolt spacing held as a Quantity. The QuantitySpecifications attribute
            /// attaches an inch-valued text to this row, while the getter and setter pass the
            /// Quantity through without any conversion.
            /// </summary>
            [Property(691, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 65, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LLBrace_Splice_Bolts_spaH
            {
                get
                {
                    return (mConnection.LLBrace_Splice_Bolts_spaH);
                }
                set
                {
                    // The early return relies on the == operator of Quantity. A value that
                    // compares equal leaves the connection untouched and sends no notification.
                    if (mConnection.LLBrace_Splice_Bolts_spaH == value) return;
                    mConnection.LLBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(691)]
            public bool IsVisibleLLBrace_Splice_Bolts_spaH => mConnection.IsActive(691);

            /// <summary>
            /// Vertical spacing mirrors spaH, using id 692 and the next OrderIndex.
            /// </summary>
            [Property(692, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 66, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LLBrace_Splice_Bolts_spaV
            {
                get
                {
                    return (mConnection.LLBrace_Splice_Bolts_spaV);
                }
                set
                {
                    if (mConnection.LLBrace_Splice_Bolts_spaV == value) return;
                    mConnection.LLBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(692)]
            public bool IsVisibleLLBrace_Splice_Bolts_spaV => mConnection.IsActive(692);

            /// <summary>
            /// The edge distances Leh and Lev (ids 693 and 694) are the last BoltsGroup rows, and
            /// both carry the same 1.25 in specification text.
            /// </summary>
            [Property(693, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 67, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Bentley.Structural.Units.Quantity LLBrace_Splice_Leh
            {
                get
                {
                    return (mConnection.LLBrace_Splice_Leh);
                }
                set
                {
                    if (mConnection.LLBrace_Splice_Leh == value) return;
                    mConnection.LLBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(693)]
            public bool IsVisibleLLBrace_Splice_Leh => mConnection.IsActive(693);

            [Property(694, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 68, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Bentley.Structural.Units.Quantity LLBrace_Splice_Lev
            {
                get
                {
                    return (mConnection.LLBrace_Splice_Lev);
                }
                set
                {
                    if (mConnection.LLBrace_Splice_Lev == value) return;
                    mConnection.LLBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(694)]
            public bool IsVisibleLLBrace_Splice_Lev => mConnection.IsActive(694);


            /// <summary>
            /// Splice plate thickness sits in the GussetSplices group rather than BoltsGroup, so it
            /// appears apart from the bolt rows even though its OrderIndex continues the same
            /// sequence.
            /// </summary>
            [Property(695, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 69, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Bentley.Structural.Units.Quantity LLBrace_Splice_t
            {
                get
                {
                    return (mConnection.LLBrace_Splice_t);
                }
                set
                {
                    if (mConnection.LLBrace_Splice_t == value) return;
                    mConnection.LLBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(695)]
            public bool IsVisibleLLBrace_Splice_t => mConnection.IsActive(695);


            /// <summary>
            /// The connection stores this value as a SlotDirection enum, but the editor works with
            /// plain ints so it can bind the row to the dropdown below. The getter converts with
            /// Convert.ToInt32, and the setter casts back.
            /// </summary>
            [Property(696, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 70, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Splice_Bolts_bolt_VertSlot
            {
                get
                {
                    return (Convert.ToInt32(mConnection.LLBrace_Splice_Bolts_bolt_VertSlot));
                }
                set
                {
                    // Comparing as int matches the key type the editor sends. For example, picking
                    // the pair with key 1 while the stored enum already converts to 1 returns
                    // without storing or notifying.
                    if((int)mConnection.LLBrace_Splice_Bolts_bolt_VertSlot == value) return;
                    // The int is cast directly to SlotDirection, so the keys 0 and 1 offered by
                    // the list for id 696 must match the enum's underlying values.
                    mConnection.LLBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers only two choices, keyed 0 and 1, and these keys are the ints the VertSlot
            /// setter receives.
            /// </summary>
            [PropertyValues(696)]
            public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    return (new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082),
                    });
                }
            }

            /// <summary>
            /// The slot row's visibility uses the same id 696 as its value and its list, so all
            /// three switch together.
            /// </summary>
            [PropertyVisible(696)]
            public bool IsVisibleLLBrace_Splice_Bolts_bolt_VertSlot => mConnection.IsActive(696);



            /// <summary>
            /// A boolean row in the GussetSplices group, compared and stored as is.
            /// </summary>
            [Property(697, "LABEL_SCR_000000CF", typeof(AISCStrings), OrderIndex = 71, Html = "GussetSplices", IsLeading = false)]
            public bool LLBrace_Splice_Double
            {
                get
                {
                    return (mConnection.LLBrace_Splice_Double);
                }
                set
                {
                    if (mConnection.LLBrace_Splice_Double == value) return;
                    mConnection.LLBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(697)]
            public bool IsVisibleLLBrace_Splice_Double => mConnection.IsActive(697);


            /// <summary>
            /// Splice eccentricity is the only row in this region that uses the ConnEccCBB group,
            /// and its specification text is 0.0 in.
            /// </summary>
            [Property(698, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 72, Html="ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Bentley.Structural.Units.Quantity LLBrace_Splice_Ecc
            {
                get
                {
                    return (mConnection.LLBrace_Splice_Ecc);
                }
                set
                {
                    if (mConnection.LLBrace_Splice_Ecc == value) return;
                    mConnection.LLBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(698)]
            public bool IsVisibleLLBrace_Splice_Ecc => mConnection.IsActive(698);

            #endregion BraceSplice

            #region BraceReinforcement

            /// <summary>
            /// The reinforcement rows, ids 699 to 703, share the BraceReinforcementData group and
            /// continue OrderIndex from 73 to 77.
            /// </summary>
            [Property(699, "LABEL_SCR_00000167", typeof(AISCStrings), OrderIndex = 73, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Bentley.Structural.Units.Quantity LLBrace_ReinforcementThickness
            {
                get
                {
                    return (mConnection.LLBrace_ReinforcementThickness);
                }
                set
                {
                    if (mConnection.LLBrace_ReinforcementThickness == value) return;
                    mConnection.LLBrace_ReinforcementThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(699)]
            public bool IsVisibleLLBrace_ReinforcementThickness => mConnection.IsActive(699);

            [Property(700, "LABEL_SCR_00000168", typeof(AISCStrings), OrderIndex = 74, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LLBrace_ReinforcementHeight
            {
                get
                {
                    return (mConnection.LLBrace_ReinforcementHeight);
                }
                set
                {
                    if (mConnection.LLBrace_ReinforcementHeight == value) return;
                    mConnection.LLBrace_ReinforcementHeight = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(700)]
            public bool IsVisibleLLBrace_ReinforcementHeight => mConnection.IsActive(700);


            [Property(701, "LABEL_SCR_00000169", typeof(AISCStrings), OrderIndex = 75, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("10 in")]
            public Bentley.Structural.Units.Quantity LLBrace_ReinforcementLength
            {
                get
                {
                    return (mConnection.LLBrace_ReinforcementLength);
                }
                set
                {
                    if (mConnection.LLBrace_ReinforcementLength == value) return;
                    mConnection.LLBrace_ReinforcementLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(701)]
            public bool IsVisibleLLBrace_ReinforcementLength => mConnection.IsActive(701);


            /// <summary>
            /// The weld entry is held as a string. Because == compares text content, retyping the
            /// same text returns early, and null compares equal only to null.
            /// </summary>
            [Property(702, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 76, Html = "BraceReinforcementData", IsLeading = false)]
            public string LLBrace_ReinforcementWeld
            {
                get
                {
                    return (mConnection.LLBrace_ReinforcementWeld);
                }
                set
                {
                    if (mConnection.LLBrace_ReinforcementWeld == value) return;
                    mConnection.LLBrace_ReinforcementWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(702)]
            public bool IsVisibleLLBrace_ReinforcementWeld => mConnection.IsActive(702);


            /// <summary>
            /// An integer weld value that sits beside the weld string above, stored and compared as
            /// a plain int with no range check in this setter.
            /// </summary>
            [Property(703, "LABEL_SCR_00000154", typeof(AISCStrings), OrderIndex = 77, Html = "BraceReinforcementData", IsLeading = false)]
            public int LLBrace_ReinforcementWeldD
            {
                get
                {
                    return (mConnection.LLBrace_ReinforcementWeldD);
                }
                set
                {
                    if (mConnection.LLBrace_ReinforcementWeldD == value) return;
                    mConnection.LLBrace_ReinforcementWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(703)]
            public bool IsVisibleLLBrace_ReinforcementWeldD => mConnection.IsActive(703);

            #endregion BraceReinforcement

        }


        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 1)]
        [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 2, 16)]
        [PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 17, 18)]
        [PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 19, 22)]
        [PropertyGroup("LABEL_SCR_000000E4", typeof(AISCStrings), 23, 35)]
        [PropertyGroup("LABEL_SCR_00000192", typeof(AISCStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone21 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Both readonly fields are set once in the constructor and read by every member of the
            /// zone. The PropertyGroup attributes on this class split the rows by index range into
            /// 0 to 1, 2 to 16, 17 to 18, 19 to 22, 23 to 35 and 36 to 48, which gives six groups
            /// covering 49 slots with no gaps.
            /// </summary>
            readonly AISCConnectionDesign.Connections.IGPlateCBB mConnection;
            readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

            /// <summary>
            /// Each factory wraps one database catalog and an optional filter. Lists that draw on
            /// the same catalog, such as the several weld lists, still get separate instances.
            /// </summary>
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLLColCnx_SP_Material;
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLLColCnx_SP_BP_bolts_bolt;
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLLColCnx_SP_SP_welds_Weld;
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLLColCnx_DW_BP_welds_Weld;
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryLLColCnx_CA_Angle;
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLLColCnx_CA_Material;
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLLColCnx_CA_SP_bolts_bolt;
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLLColCnx_CA_SP_welds_Weld;
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLLColCnx_CA_BP_bolts_bolt;
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLLColCnx_CA_BP_welds_Weld;

            /// <summary>
            /// Stores the connection and the database first, then builds the factories. This order
            /// matters because each factory is handed a catalog read through mDatabase, and reading
            /// mDatabase.Materials before that assignment would throw a NullReferenceException.
            /// </summary>
            public GPlateCBB_VM_Zone21(AISCConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;


                // The filter receives an item key and looks it up in mDatabase.Materials each time
                // it runs, keeping only entries whose MaterialType is Steel.
                mArticleFactoryLLColCnx_SP_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                <ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, Item =>
                {
                    return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
                });

                // These bolt and weld factories receive null in place of a filter, unlike the
                // material and section factories, which each supply a predicate.
                mArticleFactoryLLColCnx_SP_BP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                <ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);

                mArticleFactoryLLColCnx_SP_SP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                <ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);

                mArticleFactoryLLColCnx_DW_BP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                <ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);

                // The angle filter keeps sections whose Shape is T2L or L. For an item that is not
                // T2L, the Sections lookup runs a second time for the L comparison.
                mArticleFactoryLLColCnx_CA_Angle = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                <ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, Item =>
                {
                    return mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.T2L || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.L;
                });

                mArticleFactoryLLColCnx_CA_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                <ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, Item =>
                {
                    return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
                });

                mArticleFactoryLLColCnx_CA_SP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                <ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);

                mArticleFactoryLLColCnx_CA_SP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                <ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);

                mArticleFactoryLLColCnx_CA_BP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                <ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);

                mArticleFactoryLLColCnx_CA_BP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                <ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
            }


            /// <summary>
            /// Lets the framework ask whether this zone has anything to show. It walks the ids in
            /// order and stops at the first one the connection reports as active, so the result is
            /// true if any single id is active and false only after every id has been checked.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // This list must cover every property id the zone shows (704 to 752, 49 IDs) and
                // match the grouped attributes on the class; an id added to the zone but left out
                // here would not make the zone count as active.
                int[] properties = new int[] { 704, 705, 706, 707, 708, 709, 710, 711, 712, 713, 714, 715, 716, 717, 718, 719, 720, 721,
                                              722, 723, 724, 725, 726, 727, 728, 729, 730, 731, 732, 733, 734, 735, 736, 737, 738, 739,
                                              740, 741, 742, 743, 744, 745, 746, 747, 748, 749, 750, 751, 752 };

                // For example, if 704 is inactive and 705 is active, the loop makes only two
                // IsActive calls before returning true.
                for (int i = 0; i < properties.Length; ++i)
                    if (mConnection.IsActive(properties[i]))
                        return (true);

                return (false);
            }



            #region Lateral Load Column Connection

            /// <summary>
            /// Returns the material choices for id 707, with Criteria choosing the CreateCollection
            /// overload. Null gives the parameterless call, a one-element array passes that
            /// element, and an array of two or more passes only the first two elements and ignores
            /// the rest.
            /// </summary>
            [PropertyArticleItemsValues(707, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LLColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // Null is tested before Length because reading Length on a null array would throw.
                if (Criteria == null)
                    return (mArticleFactoryLLColCnx_SP_Material.CreateCollection());
                if (Criteria.Length <= 1)
                    return (mArticleFactoryLLColCnx_SP_Material.CreateCollection(Criteria[0]));
                else
                    return (mArticleFactoryLLColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]));
            }

            /// <summary>
            /// The bolt choices for id 708 use the same Criteria dispatch as the material list, but
            /// against the bolt factory that was built with null in place of a filter.
            /// </summary>
            [PropertyArticleItemsValues(708, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LLColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return (mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection());
                if (Criteria.Length <= 1)
                    return (mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]));
                else
                    return (mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]));
            }

            /// <summary>
            /// IDs 718 and 721 share the same label, but each list has its own factory, so both
            /// show the full weld catalog independently.
            /// </summary>
            [PropertyArticleItemsValues(718, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LLColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return (mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection());
                if (Criteria.Length <= 1)
                    return (mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]));
                else
                    return (mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]));
            }

            /// <summary>
            /// The weld choices for id 721 come from the DW_BP weld factory, and the Criteria
            /// dispatch is the same as for id 718.
            /// </summary>
            [PropertyArticleItemsValues(721, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LLColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return (mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection());
                if (Criteria.Length <= 1)
                    return (mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]));
                else
                    return (mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]));
            }
            #endregion Lateral Load Column Connection
        }
    }
}
