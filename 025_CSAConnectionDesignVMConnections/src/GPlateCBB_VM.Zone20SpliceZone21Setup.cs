/*
 * Exposes a gusset-plate connection's settings as editor properties for two zones, and each zone
 * reads and writes the fields of an IGPlateCBB connection directly. Each editable property pairs
 * with an IsVisible flag that asks mConnection.IsActive using the same numeric id as the
 * property's attribute. Every setter does nothing if the value is unchanged; otherwise it writes
 * to the connection and calls NotifyPropertiesChanged. Zone21's constructor builds article
 * collection factories over the database's materials, bolts, welds and sections, and its
 * ArticleContent methods turn criteria arrays into calls to those factories.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.ControlsBuilder;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Connections;

using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {


        partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility flag for id 659, computed on every read from mConnection.IsActive, so it
            /// follows the connection's current state with no cached copy.
            /// </summary>
            [PropertyVisible(659)]
            public bool IsVisibleLLBrace_Splice_Bolts_ncol => mConnection.IsActive(659);

            /// <summary>
            /// Row count for the splice bolt group. The id 660 links this property to
            /// IsVisibleLLBrace_Splice_Bolts_nrow below, and OrderIndex 64 sets its position in the
            /// editor's ordering.
            /// </summary>
            [PropertyAttribute(660, nameof(CSAStrings.LABEL_SER_00000057), typeof(CSAStrings),
                OrderIndex = 64,
                Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBrace_Splice_Bolts_nrow
            {
                // No local backing field: the connection is the only store, so a value set on
                // mConnection from elsewhere shows up on the next read.
                get => mConnection.LLBrace_Splice_Bolts_nrow;
                set
                {
                    // Writing the value the connection already holds, such as 3 when nrow is 3,
                    // returns here without writing or notifying.
                    if (mConnection.LLBrace_Splice_Bolts_nrow == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_Splice_Bolts_nrow = value;
                    // Called only after the connection holds the new value, so anything that reads
                    // the getters in response sees the stored value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// True when the connection reports id 660 as active; read fresh each time.
            /// </summary>
            [PropertyVisible(660)]
            public bool IsVisibleLLBrace_Splice_Bolts_nrow => mConnection.IsActive(660);

            /// <summary>
            /// Horizontal spacing as a Quantity; the QuantitySpecifications attribute passes the
            /// string "70 mm" to the editor framework for this field.
            /// </summary>
            [PropertyAttribute(661, nameof(CSAStrings.LABEL_SER_00000058), typeof(CSAStrings),
                OrderIndex = 65,
                Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LLBrace_Splice_Bolts_spaH
            {
                // Returns the connection's Quantity as it is, with no unit conversion done here.
                get => mConnection.LLBrace_Splice_Bolts_spaH;
                set
                {
                    // Uses the Quantity type's == operator, so whether two quantities count as
                    // equal depends on that type's comparison.
                    if (mConnection.LLBrace_Splice_Bolts_spaH == value)
                    {
                        return;
                    }

                    // Stores the Quantity the editor passes in, with no range check at this level.
                    mConnection.LLBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 661, matching the attribute on the property above.
            /// </summary>
            [PropertyVisible(661)]
            public bool IsVisibleLLBrace_Splice_Bolts_spaH => mConnection.IsActive(661);


            /// <summary>
            /// Vertical counterpart of the spacing above, with the same "70 mm" specification
            /// string and OrderIndex 66.
            /// </summary>
            [PropertyAttribute(662, nameof(CSAStrings.LABEL_SER_00000059), typeof(CSAStrings),
                OrderIndex = 66,
                Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LLBrace_Splice_Bolts_spaV
            {
                get => mConnection.LLBrace_Splice_Bolts_spaV;
                set
                {
                    // Same guard as the other setters: an equal Quantity means no write and no
                    // notification.
                    if (mConnection.LLBrace_Splice_Bolts_spaV == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(662)]
            public bool IsVisibleLLBrace_Splice_Bolts_spaV => mConnection.IsActive(662);

            /// <summary>
            /// Length property at id 663 in the same BoltsGroupAS help group, with "40 mm" as its
            /// specification string.
            /// </summary>
            [PropertyAttribute(663, nameof(CSAStrings.LABEL_SER_0000005A), typeof(CSAStrings),
                OrderIndex = 67,
                Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LLBrace_Splice_Leh
            {
                get => mConnection.LLBrace_Splice_Leh;
                set
                {
                    // Skips equal values so the editor does not raise change notifications it has
                    // no need for.
                    if (mConnection.LLBrace_Splice_Leh == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(663)]
            public bool IsVisibleLLBrace_Splice_Leh => mConnection.IsActive(663);

            /// <summary>
            /// Length property at id 664 with the same "40 mm" specification string; it comes right
            /// after the property above at OrderIndex 68.
            /// </summary>
            [PropertyAttribute(664, nameof(CSAStrings.LABEL_SER_0000005B), typeof(CSAStrings),
                OrderIndex = 68,
                Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LLBrace_Splice_Lev
            {
                get => mConnection.LLBrace_Splice_Lev;
                set
                {
                    if (mConnection.LLBrace_Splice_Lev == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(664)]
            public bool IsVisibleLLBrace_Splice_Lev => mConnection.IsActive(664);


            /// <summary>
            /// Thickness property at id 665; unlike the bolt-group entries above, its Html value is
            /// GussetSplices.
            /// </summary>
            [PropertyAttribute(665, nameof(CSAStrings.LABEL_DEP_00000105), typeof(CSAStrings),
                OrderIndex = 69,
                Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LLBrace_Splice_t
            {
                get => mConnection.LLBrace_Splice_t;
                set
                {
                    // Equal thickness values return early, as with the other Quantity setters.
                    if (mConnection.LLBrace_Splice_t == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(665)]
            public bool IsVisibleLLBrace_Splice_t => mConnection.IsActive(665);

            /// <summary>
            /// Hole type shown to the editor as an int: the getter turns the HoleTypes enum into
            /// its underlying integer, and the setter casts the chosen key back.
            /// </summary>
            [PropertyAttribute(666, nameof(CSAStrings.LABEL_SER_00000023), typeof(CSAStrings),
                OrderIndex = 70,
                Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Splice_Bolts_bolt_HT
            {
                // Convert.ToInt32 on an enum value returns its underlying number through
                // IConvertible, so the getter's result lines up with the dropdown keys below.
                get => Convert.ToInt32(mConnection.LLBrace_Splice_Bolts_bolt_HT);
                set
                {
                    // Compares after casting the enum to int, so the guard works on the same
                    // integer keys the editor sends.
                    if ((int)mConnection.LLBrace_Splice_Bolts_bolt_HT == value)
                    {
                        return;
                    }

                    // The int is cast straight to HoleTypes, so picking key 2 stores (HoleTypes)2;
                    // the keys in the list below must match the enum's underlying values.
                    mConnection.LLBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Dropdown choices for id 666: keys 0 to 3 with localized labels. A new array is built
            /// on each read.
            /// </summary>
            [PropertyValues(666)]
            public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_HTList =>
                new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                    new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                    new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                    new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F),
                };

            /// <summary>
            /// Visibility for the hole-type dropdown, id 666.
            /// </summary>
            [PropertyVisible(666)]
            public bool IsVisibleLLBrace_Splice_Bolts_bolt_HT => mConnection.IsActive(666);

            /// <summary>
            /// Slot direction as an int key, converted to and from SlotDirection the same way as
            /// the hole type above.
            /// </summary>
            [PropertyAttribute(667, nameof(CSAStrings.LABEL_SER_00000024), typeof(CSAStrings),
                OrderIndex = 71,
                Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Splice_Bolts_bolt_VertSlot
            {
                // Enum to int through Convert.ToInt32, giving 0 or 1 for the two listed choices.
                get => Convert.ToInt32(mConnection.LLBrace_Splice_Bolts_bolt_VertSlot);
                set
                {
                    if ((int)mConnection.LLBrace_Splice_Bolts_bolt_VertSlot == value)
                    {
                        return;
                    }

                    // The cast sets the stored enum value directly; key 1 becomes
                    // (SlotDirection)1.
                    mConnection.LLBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two choices, keys 0 and 1, which the setter casts to SlotDirection.
            /// </summary>
            [PropertyValues(667)]
            public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_VertSlotList =>
                new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000068),
                    new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000067)
                };

            [PropertyVisible(667)]
            public bool IsVisibleLLBrace_Splice_Bolts_bolt_VertSlot => mConnection.IsActive(667);

            /// <summary>
            /// Boolean toggle at id 668, in the GussetSplices help group.
            /// </summary>
            [PropertyAttribute(668, nameof(CSAStrings.LABEL_DEP_00000161), typeof(CSAStrings),
                OrderIndex = 72,
                Html = "GussetSplices", IsLeading = false)]
            public bool LLBrace_Splice_Double
            {
                get => mConnection.LLBrace_Splice_Double;
                set
                {
                    // Toggling to the value already stored is a no-op.
                    if (mConnection.LLBrace_Splice_Double == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(668)]
            public bool IsVisibleLLBrace_Splice_Double => mConnection.IsActive(668);

            /// <summary>
            /// Eccentricity Quantity at id 669, with "0.0 mm" as its specification string and
            /// ConnEccCBB as its Html value.
            /// </summary>
            [PropertyAttribute(669, nameof(CSAStrings.LABEL_SER_00000020), typeof(CSAStrings),
                OrderIndex = 73,
                Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LLBrace_Splice_Ecc
            {
                get => mConnection.LLBrace_Splice_Ecc;
                set
                {
                    // An unchanged eccentricity returns before any write.
                    if (mConnection.LLBrace_Splice_Ecc == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Last visibility flag of this zone, id 669; Zone21's ids start at 670.
            /// </summary>
            [PropertyVisible(669)]
            public bool IsVisibleLLBrace_Splice_Ecc => mConnection.IsActive(669);
        }


        [PropertyGroup(nameof(CSAStrings.LABEL_DEP_0000004A), typeof(CSAStrings),
            orderStartIndex: 0, orderEndIndex: 1)]
        [PropertyGroup(nameof(CSAStrings.LABEL_MAR_00000001), typeof(CSAStrings),
     orderStartIndex: 2, orderEndIndex: 16)]
        [PropertyGroup(nameof(CSAStrings.LABEL_SER_0000006F), typeof(CSAStrings),
     orderStartIndex: 17, orderEndIndex: 18)]
        [PropertyGroup(nameof(CSAStrings.LABEL_SER_00000070), typeof(CSAStrings),
     orderStartIndex: 19, orderEndIndex: 22)]

        [PropertyGroup(nameof(CSAStrings.LABEL_SER_00000069), typeof(CSAStrings),
     orderStartIndex: 23, orderEndIndex: 35)]

        [PropertyGroup(nameof(CSAStrings.LABEL_SER_00000071), typeof(CSAStrings),
     orderStartIndex: 36, orderEndIndex: 48)]

        private partial class GPlateCBB_VM_Zone21 : RegionZoneViewModel

        {
            /// <summary>
            /// Zone21 keeps the connection and database it was built with; every property,
            /// visibility check and collection below goes through these two references.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Builds every article factory up front, so the ArticleContent methods depend on this
            /// constructor having run. Each factory gets its own instance even when two share a
            /// source table.
            /// </summary>
            public GPlateCBB_VM_Zone21(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The filter gets an item key, looks the material up again in mDatabase.Materials,
                // and keeps only steel entries.
                mArticleFactoryLLColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials,
                    Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Bolt and weld factories have no filter, so they offer every entry in their
                // tables.
                mArticleFactoryLLColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLLColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLLColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // Keeps only sections whose Shape is SectionShapes.L, looked up by key in
                // mDatabase.Sections.
                mArticleFactoryLLColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(
                    mDatabase.Sections,
                    Item => mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape
                                                                                      == SectionShapes.L);
                // Second steel-only material factory, separate from the one above but with the
                // same filter.
                mArticleFactoryLLColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials,
                    Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Unfiltered bolt factory of its own, used by
                // LLColCnx_CA_SP_bolts_boltArticleContent.
                mArticleFactoryLLColCnx_CA_SP_bolts_bolt =
                    new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLLColCnx_CA_SP_welds_Weld =
                    new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLLColCnx_CA_BP_bolts_bolt =
                    new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLLColCnx_CA_BP_welds_Weld =
                    new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
            }

            /// <summary>
            /// Reports whether any of Zone21's property ids is active, so a caller can tell whether
            /// the zone has anything to show.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The 49 ids from 670 to 718 with no gaps: Zone21's whole id range, just past
                // Zone20's last id, 669.
                int[] indices = new[]
                {
                    670, 671, 672, 673,
                    674, 675, 676, 677, 678, 679,
                    680, 681, 682, 683, 684,
                    685, 686, 687, 688, 689, 690,
                    691, 692, 693, 694, 695, 696, 697, 698, 699,
                    700, 701, 702, 703, 704, 705, 706, 707, 708, 709,
                    710, 711, 712, 713, 714, 715, 716, 717, 718
                };
                foreach (int index in indices)
                {
                    // Returns on the first active id; if 670 is active, no other id is checked.
                    if (mConnection.IsActive(index))
                    {
                        return true;
                    }
                }

                // Reached only when every one of the 49 ids reports inactive.
                return false;
            }

            #region Collections

            /// <summary>
            /// Built in the constructor; stays null if an ArticleContent method is called before
            /// construction finishes.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLColCnx_SP_Material;

            /// <summary>
            /// Supplies the article list for id 673. The attribute links this method to that
            /// property id and a label.
            /// </summary>
            [PropertyArticleItemsValues(673, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
            public NameImagePair[] LLColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // Null criteria give the unfiltered collection. An array with two or more entries
                // uses the first two, and a single entry uses the first. An empty array falls to
                // the last branch, where Criteria[0] throws IndexOutOfRangeException.
                if (Criteria == null)
                {
                    return mArticleFactoryLLColCnx_SP_Material.CreateCollection();
                }
                else if (Criteria.Length > 1)
                {
                    // Entries after the second are ignored: {"a","b","c"} calls
                    // CreateCollection("a","b").
                    return mArticleFactoryLLColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
                else return mArticleFactoryLLColCnx_SP_Material.CreateCollection(Criteria[0]);
            }

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLColCnx_SP_BP_bolts_bolt;

            /// <summary>
            /// Bolt list for id 674, from the unfiltered bolt factory.
            /// </summary>
            [PropertyArticleItemsValues(674, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings))]
            public NameImagePair[] LLColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Same three-way dispatch on Criteria as the material list above.
                if (Criteria == null)
                {
                    return mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length > 1)
                {
                    return mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
                else return mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
            }


            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLColCnx_SP_SP_welds_Weld;

            /// <summary>
            /// Weld list for id 684, with the same label id as the other weld lists.
            /// </summary>
            [PropertyArticleItemsValues(684, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
            public NameImagePair[] LLColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length > 1)
                {
                    return mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
                else return mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
            }

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLColCnx_DW_BP_welds_Weld;

            /// <summary>
            /// Weld list for id 687, with its own factory instance over the same weld table.
            /// </summary>
            [PropertyArticleItemsValues(687, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
            public NameImagePair[] LLColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length > 1)
                {
                    return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
                else return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
            }

            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLColCnx_CA_Angle;

            /// <summary>
            /// Angle list for id 689, limited to L-shaped sections by the constructor's filter.
            /// </summary>
            [PropertyArticleItemsValues(689, nameof(CSAStrings.LABEL_DEP_0000004C), typeof(CSAStrings))]
            public NameImagePair[] LLColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLColCnx_CA_Angle.CreateCollection();
                }
                else if (Criteria.Length > 1)
                {
                    return mArticleFactoryLLColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
                }
                else return mArticleFactoryLLColCnx_CA_Angle.CreateCollection(Criteria[0]);
            }

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLColCnx_CA_Material;

            /// <summary>
            /// Material list for id 690, drawn from the second steel-only factory.
            /// </summary>
            [PropertyArticleItemsValues(690, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
            public NameImagePair[] LLColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLColCnx_CA_Material.CreateCollection();
                }
                else if (Criteria.Length > 1)
                {
                    return mArticleFactoryLLColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
                else return mArticleFactoryLLColCnx_CA_Material.CreateCollection(Criteria[0]);
            }

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLColCnx_CA_SP_bolts_bolt;

            /// <summary>
            /// Bolt list for id 695.
            /// </summary>
            [PropertyArticleItemsValues(695, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings))]
            public NameImagePair[] LLColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length > 1)
                {
                    return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
                else return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
            }

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLColCnx_CA_SP_welds_Weld;

            /// <summary>
            /// Weld list for id 704.
            /// </summary>
            [PropertyArticleItemsValues(704, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
            public NameImagePair[] LLColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length > 1)
                {
                    return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
                else return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
            }

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLColCnx_CA_BP_bolts_bolt;

            /// <summary>
            /// Bolt list for id 707.
            /// </summary>
            [PropertyArticleItemsValues(707, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings))]
            public NameImagePair[] LLColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length > 1)
                {
                    return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
                else return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
            }

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLColCnx_CA_BP_welds_Weld;

            /// <summary>
            /// Weld list for id 716, the highest id that has an article list in this zone.
            /// </summary>
            [PropertyArticleItemsValues(716, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
            public NameImagePair[] LLColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length > 1)
                {
                    return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
                else return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
            }

            #endregion Collections

            /// <summary>
            /// Connector type at OrderIndex 0, which falls in the first PropertyGroup range on this
            /// class, order 0 to 1.
            /// </summary>
            [PropertyAttribute(670, nameof(CSAStrings.LABEL_MAR_00000024), typeof(CSAStrings),
                OrderIndex = 0,
                Html = "BeamToColumnInterfaceConnector", IsLeading = false)]
            public int LLColCnx_ClipType
            {
                // Convert.ToInt32 gives the GussetConnectorType's underlying integer.
                get { return Convert.ToInt32(mConnection.LLColCnx_ClipType); }
                set
                {
                    // Compares as int so the guard matches the integer the editor sends.
                    if ((int)mConnection.LLColCnx_ClipType == value)
                    {
                        return;
                    }

                    // Casts the int straight to GussetConnectorType and then notifies, as the
                    // other enum-backed setters do.
                    mConnection.LLColCnx_ClipType = (GussetConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
