/*
 * Two nested region-zone view models expose one connection's brace-splice and column-connection
 * inputs to an attribute-driven property editor. The Zone11 half reads and writes values straight
 * through to mConnection: visibility comes from mConnection.IsActive with the same ID as each
 * property, and every setter returns early when the value is unchanged, otherwise it stores the
 * value and calls NotifyPropertiesChanged. The Zone12 half builds article-collection factories
 * over the connection database once, in its constructor. Its content methods then turn an optional
 * criteria array into a list of selectable items. IsAnyDataActive reports whether any of its IDs
 * is currently active.
 */
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using System.Linq;
using AISCConnectionDesign.Connections;
using ConnectionDesignFrameworkVM;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        private partial class GPlateBP_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// Each IsVisible property carries the same numeric ID in PropertyVisible as the
            /// matching Property attribute below (342 to 355), and asks mConnection.IsActive with
            /// that ID, so visibility is decided by the connection model and not by this view
            /// model.
            /// </summary>
            [PropertyVisible(342)]
            public bool IsVisibleULBrace_Splice_Bolts_spaV => mConnection.IsActive(342);
            [PropertyVisible(343)]
            public bool IsVisibleULBrace_Splice_Leh => mConnection.IsActive(343);
            [PropertyVisible(344)]
            public bool IsVisibleULBrace_Splice_Lev => mConnection.IsActive(344);
            [PropertyVisible(345)]
            public bool IsVisibleULBrace_Splice_t => mConnection.IsActive(345);
            [PropertyVisible(346)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt => mConnection.IsActive(346);
            [PropertyVisible(347)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt_HT => mConnection.IsActive(347);
            [PropertyVisible(348)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt_VertSlot => mConnection.IsActive(348);
            [PropertyVisible(349)]
            public bool IsVisibleULBrace_Splice_Double => mConnection.IsActive(349);
            [PropertyVisible(350)]
            public bool IsVisibleULBrace_Splice_Ecc => mConnection.IsActive(350);
            [PropertyVisible(351)]
            public bool IsVisibleULBrace_ReinforcementThickness => mConnection.IsActive(351);
            [PropertyVisible(352)]
            public bool IsVisibleULBrace_ReinforcementHeight => mConnection.IsActive(352);
            [PropertyVisible(353)]
            public bool IsVisibleULBrace_ReinforcementLength => mConnection.IsActive(353);
            [PropertyVisible(354)]
            public bool IsVisibleULBrace_ReinforcementWeld => mConnection.IsActive(354);
            [PropertyVisible(355)]
            public bool IsVisibleULBrace_ReinforcementWeldD => mConnection.IsActive(355);


            /// <summary>
            /// The first number in Property is the ID shared with the IsVisible property and
            /// IsActive; OrderIndex runs 64 to 77 across this zone, one step per property, and Html
            /// names the help group the editor shows.
            /// </summary>
            [QuantitySpecifications("3.0 in")]
            [Property(342, "LABEL_SCR_00000082", typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 64, IsLeading = false)]
            public Bentley.Structural.Units.Quantity ULBrace_Splice_Bolts_spaV
            {
                get => mConnection.ULBrace_Splice_Bolts_spaV;
                set
                {
                    // The early return means setting the current value again writes nothing and
                    // raises no notification, so re-binding the same value doesn't trigger a
                    // refresh.
                    if (mConnection.ULBrace_Splice_Bolts_spaV == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_Splice_Bolts_spaV = value;
                    // NotifyPropertiesChanged runs only after the new value is stored, so anything
                    // that reads back through the getters sees the updated connection value.
                    NotifyPropertiesChanged();
                }
            }

            [QuantitySpecifications("1.25 in")]
            [Property(343, "LABEL_SCR_000000DA", typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 65, IsLeading = false)]
            public Bentley.Structural.Units.Quantity ULBrace_Splice_Leh
            {
                get => mConnection.ULBrace_Splice_Leh;
                set
                {
                    if (mConnection.ULBrace_Splice_Leh == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [QuantitySpecifications("1.25 in")]
            [Property(344, "LABEL_SCR_000000D9", typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 66, IsLeading = false)]
            public Bentley.Structural.Units.Quantity ULBrace_Splice_Lev
            {
                get => mConnection.ULBrace_Splice_Lev;
                set
                {
                    if (mConnection.ULBrace_Splice_Lev == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [QuantitySpecifications("0.375 in")]
            [Property(345, "LABEL_SCR_0000007B", typeof(AISCStrings), Html = "GussetSplices", OrderIndex = 67, IsLeading = false)]
            public Bentley.Structural.Units.Quantity ULBrace_Splice_t
            {
                get => mConnection.ULBrace_Splice_t;
                set
                {
                    if (mConnection.ULBrace_Splice_t == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The bolt is kept as a plain string and passed to the connection unchanged; this
            /// setter applies no lookup or check.
            /// </summary>
            [Property(346, "LABEL_SCR_0000007F", typeof(AISCStrings), Html = "Bolt", OrderIndex = 68, IsLeading = false)]
            public string ULBrace_Splice_Bolts_bolt
            {
                get => mConnection.ULBrace_Splice_Bolts_bolt;
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_bolt == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The editor works with an int, but the connection stores a HoleTypes enum, so the
            /// getter and setter convert in each direction.
            /// </summary>
            [Property(347, "LABEL_SCR_0000016D", typeof(AISCStrings), Html = "HoleSlotAllCodes", OrderIndex = 69, IsLeading = false)]
            public int ULBrace_Splice_Bolts_bolt_HT
            {
                // Convert.ToInt32 yields the enum's numeric value, which is the key the editor
                // matches against ULBrace_Splice_Bolts_bolt_HTList.
                get => System.Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_HT);
                set
                {
                    // The comparison casts the stored enum to int, so an equal key returns early
                    // just like the Quantity setters above.
                    if ((int)mConnection.ULBrace_Splice_Bolts_bolt_HT == value)
                    {
                        return;
                    }

                    // A C# cast to an enum doesn't range-check, so any int reaching this setter is
                    // stored as a HoleTypes value, including keys outside the 0 to 3 offered by
                    // the list.
                    mConnection.ULBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(347) ties this list to the hole-type property with ID 347; keys 0 to
            /// 3 are the ints the editor writes back into the setter, each shown with its localized
            /// dropdown text.
            /// </summary>
            [PropertyValues(347)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_HTList => new[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),

            };

            /// <summary>
            /// This works the same way as the hole-type property, but the enum is SlotDirection and
            /// only keys 0 and 1 are offered.
            /// </summary>
            [Property(348, "LABEL_SCR_0000016E", typeof(AISCStrings), Html = "HoleSlotAllCodes", OrderIndex = 70, IsLeading = false)]
            public int ULBrace_Splice_Bolts_bolt_VertSlot
            {
                get => System.Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_VertSlot);
                set
                {
                    if ((int)mConnection.ULBrace_Splice_Bolts_bolt_VertSlot == value)
                    {
                        return;
                    }

                    // The int is cast to SlotDirection without a range check, as with the hole
                    // type.
                    mConnection.ULBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(348) binds this two-entry list to the slot-direction property; the
            /// keys are 0 then 1, each paired with its dropdown string.
            /// </summary>
            [PropertyValues(348)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_VertSlotList => new[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
            };

            /// <summary>
            /// This is a bool flag with no QuantitySpecifications, so the editor receives true or
            /// false directly from the connection.
            /// </summary>
            [Property(349, "LABEL_SCR_000000CF", typeof(AISCStrings), Html = "GussetSplices", OrderIndex = 71, IsLeading = false)]
            public bool ULBrace_Splice_Double
            {
                get => mConnection.ULBrace_Splice_Double;
                set
                {
                    if (mConnection.ULBrace_Splice_Double == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The QuantitySpecifications string here is "0.0 in", unlike the nonzero strings on
            /// the other Quantity properties in this zone.
            /// </summary>
            [QuantitySpecifications("0.0 in")]
            [Property(350, "LABEL_SCR_00000177", typeof(AISCStrings), Html = "ConnEccCBB", OrderIndex = 72, IsLeading = false)]
            public Bentley.Structural.Units.Quantity ULBrace_Splice_Ecc
            {
                get => mConnection.ULBrace_Splice_Ecc;
                set
                {
                    if (mConnection.ULBrace_Splice_Ecc == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The four reinforcement properties with IDs 351 to 354 share the
            /// BraceReinforcementData Html group and OrderIndex 73 to 76; ID 355 follows at 77.
            /// </summary>
            [QuantitySpecifications("0.25 in")]
            [Property(351, "LABEL_SCR_00000167", typeof(AISCStrings), Html = "BraceReinforcementData", OrderIndex = 73, IsLeading = false)]
            public Bentley.Structural.Units.Quantity ULBrace_ReinforcementThickness
            {
                get => mConnection.ULBrace_ReinforcementThickness;
                set
                {
                    if (mConnection.ULBrace_ReinforcementThickness == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_ReinforcementThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [QuantitySpecifications("3.0 in")]
            [Property(352, "LABEL_SCR_00000168", typeof(AISCStrings), Html = "BraceReinforcementData", OrderIndex = 74, IsLeading = false)]
            public Bentley.Structural.Units.Quantity ULBrace_ReinforcementHeight
            {
                get => mConnection.ULBrace_ReinforcementHeight;
                set
                {
                    if (mConnection.ULBrace_ReinforcementHeight == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_ReinforcementHeight = value;
                    NotifyPropertiesChanged();
                }
            }

            [QuantitySpecifications("10 in")]
            [Property(353, "LABEL_SCR_00000169", typeof(AISCStrings), Html = "BraceReinforcementData", OrderIndex = 75, IsLeading = false)]
            public Bentley.Structural.Units.Quantity ULBrace_ReinforcementLength
            {
                get => mConnection.ULBrace_ReinforcementLength;
                set
                {
                    if (mConnection.ULBrace_ReinforcementLength == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_ReinforcementLength = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The weld is held as a string and copied through to the connection without any
            /// conversion.
            /// </summary>
            [Property(354, "LABEL_SCR_00000153", typeof(AISCStrings), Html = "BraceReinforcementData", OrderIndex = 76, IsLeading = false)]
            public string ULBrace_ReinforcementWeld
            {
                get => mConnection.ULBrace_ReinforcementWeld;
                set
                {
                    if (mConnection.ULBrace_ReinforcementWeld == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_ReinforcementWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Unlike the hole and slot properties, this int is stored on the connection as an int,
            /// so no cast is needed either way.
            /// </summary>
            [Property(355, "LABEL_SCR_00000154", typeof(AISCStrings), Html = "BraceReinforcementData", OrderIndex = 77, IsLeading = false)]
            public int ULBrace_ReinforcementWeldD
            {
                get => mConnection.ULBrace_ReinforcementWeldD;
                set
                {
                    if (mConnection.ULBrace_ReinforcementWeldD == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_ReinforcementWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
        }

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 1)]
        [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 2, 16)]
        [PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 17, 18)]
        [PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 19, 22)]
        [PropertyGroup("LABEL_SCR_000000E4", typeof(AISCStrings), 23, 35)]
        [PropertyGroup("LABEL_SCR_00000192", typeof(AISCStrings), 36, 48)]
        private partial class GPlateBP_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// Both arguments are kept in readonly fields, and every factory is created here, so
            /// the content methods depend on this constructor having run first.
            /// </summary>
            public GPlateBP_VM_Zone12(global::AISCConnectionDesign.Connections.IGPlateBP Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                // mDatabase must be assigned before the factories below, because each factory
                // receives a collection read from mDatabase at construction time.
                mConnection = Connection;
                mDatabase = Database;

                // The material predicate looks each item name up in mDatabase.Materials when it is
                // called and accepts only entries whose MaterialType is Steel.
                mArticleFactoryULColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
                // The bolt and weld factories receive null where the material and angle factories
                // receive a predicate.
                mArticleFactoryULColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryULColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // This section list admits angles only; every other shape is left out.
                mArticleFactoryULColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item)
                {
                    SectionShapes shape = mDatabase.Sections[Item].Shape;
                    return shape == SectionShapes.L;
                });
                // This repeats the steel-only material filter used for the first material factory,
                // with its own factory instance.
                mArticleFactoryULColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
                // These four factories are built in the constructor like the others, but no
                // content method in this class reads them.
                mArticleFactoryULColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryULColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// The first number in PropertyArticleItemsValues is the property ID this list serves;
            /// 359 lies inside the 356 to 404 span checked by IsAnyDataActive.
            /// </summary>
            [PropertyArticleItemsValues(359, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // Null criteria ask for the factory's collection without any criterion.
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_SP_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // This branch passes only the first criterion. A one-element array such as
                    // {"X"} reaches CreateCollection("X").
                    return mArticleFactoryULColCnx_SP_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Only the first two criteria are passed, so with three entries such as
                    // {"A","B","C"} the call is CreateCollection("A","B") and "C" is ignored.
                    return mArticleFactoryULColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// This has the same null, one-criterion and two-criterion dispatch as the material
            /// list, over the unfiltered bolt factory for property ID 367.
            /// </summary>
            [PropertyArticleItemsValues(367, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// The weld lists for IDs 370 and 373 share one label string but use separate factory
            /// instances over the same mDatabase.Welds collection.
            /// </summary>
            [PropertyArticleItemsValues(370, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            [PropertyArticleItemsValues(373, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Only angle sections reach this list, through the shape predicate set up in the
            /// constructor; criteria are dispatched like the other content methods.
            /// </summary>
            [PropertyArticleItemsValues(375, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] ULColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_CA_Angle.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULColCnx_CA_Angle.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// This serves property ID 376 with the second steel-only material factory.
            /// </summary>
            [PropertyArticleItemsValues(376, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_CA_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULColCnx_CA_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// This override lets the enclosing view model ask whether this zone has anything to
            /// show, based on the connection's active IDs rather than on values held here.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The IDs run from 356 to 404, which is 49 entries. This matches the group index
                // range 0 to 48 in the PropertyGroup attributes on this class. Adding or removing
                // a property here means updating both the IDs and the group ranges.
                int[] ids = new int[]
            { 
                356,
                357,
                358,
                359,
                360,
                361,
                362,
                363,
                364,
                365,
                366,
                367,
                368,
                369,
                370,
                371,
                372,
                373,
                374,
                375,
                376,
                377,
                378,
                379,
                380,
                381,
                382,
                383,
                384,
                385,
                386,
                387,
                388,
                389,
                390,
                391,
                392,
                393,
                394,
                395,
                396,
                397,
                398,
                399,
                400,
                401,
                402,
                403,
                404
            };
                // Any stops at the first ID for which IsActive returns true, so later IDs aren't
                // queried once a match is found; if none is active the result is false.
                return ids.Any(i => mConnection.IsActive(i));
            }

            /// <summary>
            /// mConnection is both the source of every getter value and the target of every setter
            /// in this zone.
            /// </summary>
            private readonly AISCConnectionDesign.Connections.IGPlateBP mConnection;
            /// <summary>
            /// mDatabase supplies the item collections handed to the factories and is read again by
            /// the material and angle predicates each time they run.
            /// </summary>
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
            /// <summary>
            /// The factory fields aren't readonly, but only the constructor assigns them; each
            /// content method reads its own field.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULColCnx_SP_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_DW_BP_welds_Weld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULColCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULColCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_CA_BP_welds_Weld;
        }
    }
}
