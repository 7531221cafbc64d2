/*
 * Two nested zone view models of GPlateCBB_VM connect a property editor to the splice and
 * column-connection data of one connection object. Every property getter reads straight from the
 * connection mConnection, and every setter writes back to it and then raises a change
 * notification. Numeric IDs link each value to its PropertyVisible flag, its PropertyValues
 * dropdown list or its PropertyArticleItemsValues list, and visibility is asked of the connection
 * with mConnection.IsActive and the same ID. Zone 21 also builds article collection factories over
 * the database when it is constructed, and its ArticleContent methods turn optional criteria into
 * lists for the editor.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;

using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {


        #region Region 20

        private partial class GPlateCBB_VM_Zone20 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {

            #region Properties

            /// <summary>
            /// ID 658 ties this value to the PropertyVisible flag below, which checks the same ID
            /// with mConnection.IsActive. OrderIndex places the field among this zone's editor
            /// rows, and the Quantity holds a value with its unit rather than a bare number.
            /// </summary>
            [Property(658, "LABEL_SER_000001D1", typeof(ISStrings), OrderIndex = 63, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LLBrace_Splice_Bolts_spaH
            {
                get
                {
                    return mConnection.LLBrace_Splice_Bolts_spaH;
                }
                set
                {
                    // The early return means that when the editor writes back the value it already
                    // shows, the connection is not touched and no change notification goes out, so
                    // nothing is refreshed for nothing.
                    if (mConnection.LLBrace_Splice_Bolts_spaH == value)
                        return;
                    mConnection.LLBrace_Splice_Bolts_spaH = value;
                    // The notification comes after the connection has been updated, so anything
                    // that reacts to it reads the new value.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(658)]
            public bool IsVisibleLLBrace_Splice_Bolts_spaH
            {
                get
                {
                    // Visibility is never cached here; each read asks the connection again, so the
                    // field shows or hides as soon as the connection's active state changes.
                    return mConnection.IsActive(658);
                }
            }


            /// <summary>
            /// Works the same way as the 658 spacing property above, under ID 659. The two spacings
            /// are stored apart on the connection.
            /// </summary>
            [Property(659, "LABEL_SER_000001D2", typeof(ISStrings), OrderIndex = 64, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LLBrace_Splice_Bolts_spaV
            {
                get
                {
                    return mConnection.LLBrace_Splice_Bolts_spaV;
                }
                set
                {
                    if (mConnection.LLBrace_Splice_Bolts_spaV == value)
                        return;
                    mConnection.LLBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(659)]
            public bool IsVisibleLLBrace_Splice_Bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(659);
                }
            }


            /// <summary>
            /// ID 660 follows the same read-through and notify-on-change pattern as the spacing
            /// properties, with its own default quantity specification.
            /// </summary>
            [Property(660, "LABEL_SER_000001D3", typeof(ISStrings), OrderIndex = 65, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LLBrace_Splice_Leh
            {
                get
                {
                    return mConnection.LLBrace_Splice_Leh;
                }
                set
                {
                    if (mConnection.LLBrace_Splice_Leh == value)
                        return;
                    mConnection.LLBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(660)]
            public bool IsVisibleLLBrace_Splice_Leh
            {
                get
                {
                    return mConnection.IsActive(660);
                }
            }


            /// <summary>
            /// ID 661 is the second edge value of this bolt group and works exactly like 660.
            /// </summary>
            [Property(661, "LABEL_SER_000001D4", typeof(ISStrings), OrderIndex = 66, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LLBrace_Splice_Lev
            {
                get
                {
                    return mConnection.LLBrace_Splice_Lev;
                }
                set
                {
                    if (mConnection.LLBrace_Splice_Lev == value)
                        return;
                    mConnection.LLBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(661)]
            public bool IsVisibleLLBrace_Splice_Lev
            {
                get
                {
                    return mConnection.IsActive(661);
                }
            }


            /// <summary>
            /// ID 662 links to another help topic than the bolt fields above, but is stored and
            /// notified the same way.
            /// </summary>
            [Property(662, "LABEL_SER_00000082", typeof(ISStrings), OrderIndex = 67, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LLBrace_Splice_t
            {
                get
                {
                    return mConnection.LLBrace_Splice_t;
                }
                set
                {
                    if (mConnection.LLBrace_Splice_t == value)
                        return;
                    mConnection.LLBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(662)]
            public bool IsVisibleLLBrace_Splice_t
            {
                get
                {
                    return mConnection.IsActive(662);
                }
            }


            /// <summary>
            /// The editor works in int keys, while the connection stores a HoleTypes enum, so the
            /// getter and setter convert between the two.
            /// </summary>
            [Property(663, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 68, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Splice_Bolts_bolt_HT
            {
                get
                {
                    // Convert.ToInt32 on the enum gives its underlying number. That number must
                    // match a key in the list below, or the dropdown will not find the current
                    // entry.
                    return Convert.ToInt32(mConnection.LLBrace_Splice_Bolts_bolt_HT);
                }
                set
                {
                    // The cast compares underlying numbers, so the early return keeps working even
                    // though the two sides have different types.
                    if ((int)mConnection.LLBrace_Splice_Bolts_bolt_HT == value)
                        return;
                    // A C# enum cast does not check the number, so any int key is stored as it is.
                    // The list below only offers keys 0 to 3.
                    mConnection.LLBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(663)]
            public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    // Keys 0 to 3 are the ints the setter casts to HoleTypes, and the labels come
                    // from ISStrings. A new array is built on each read.
                    return new DisplayedKeyValuePair<int>[]
       {
                      new DisplayedKeyValuePair<int>(0,ISStrings.DROPDOWN_SER_0000003C),
                      new DisplayedKeyValuePair<int>(1,ISStrings.DROPDOWN_SER_0000003D),
                      new DisplayedKeyValuePair<int>(2,ISStrings.DROPDOWN_SER_0000003E),
                      new DisplayedKeyValuePair<int>(3,ISStrings.DROPDOWN_SER_0000003F)
       };
                }
            }
            [PropertyVisible(663)]
            public bool IsVisibleLLBrace_Splice_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(663);
                }
            }


            /// <summary>
            /// Same int-to-enum bridge as the hole type, here over SlotDirection with two choices.
            /// </summary>
            [Property(664, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 69, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Splice_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LLBrace_Splice_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.LLBrace_Splice_Bolts_bolt_VertSlot == value)
                        return;
                    mConnection.LLBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(664)]
            public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Keys 0 and 1 map to SlotDirection through the setter's cast. The list order
                    // decides the order shown in the dropdown, not the key values.
                    return new DisplayedKeyValuePair<int>[]
       {
                      new DisplayedKeyValuePair<int>(0,ISStrings.DROPDOWN_SER_00000057),
                      new DisplayedKeyValuePair<int>(1,ISStrings.DROPDOWN_SER_00000056)
       };
                }
            }
            [PropertyVisible(664)]
            public bool IsVisibleLLBrace_Splice_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(664);
                }
            }


            /// <summary>
            /// A plain bool property with no conversion. The early return on an equal value works
            /// the same as for the quantities.
            /// </summary>
            [Property(665, "LABEL_SER_0000014C", typeof(ISStrings), OrderIndex = 70, Html = "GussetSplices", IsLeading = false)]
            public bool LLBrace_Splice_Double
            {
                get
                {
                    return mConnection.LLBrace_Splice_Double;
                }
                set
                {
                    if (mConnection.LLBrace_Splice_Double == value)
                        return;
                    mConnection.LLBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(665)]
            public bool IsVisibleLLBrace_Splice_Double
            {
                get
                {
                    return mConnection.IsActive(665);
                }
            }


            /// <summary>
            /// ID 666 is the last entry in this zone at OrderIndex 71. Its default quantity
            /// specification is zero rather than a positive size.
            /// </summary>
            [Property(666, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 71, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LLBrace_Splice_Ecc
            {
                get
                {
                    return mConnection.LLBrace_Splice_Ecc;
                }
                set
                {
                    if (mConnection.LLBrace_Splice_Ecc == value)
                        return;
                    mConnection.LLBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(666)]
            public bool IsVisibleLLBrace_Splice_Ecc
            {
                get
                {
                    return mConnection.IsActive(666);
                }
            }


            #endregion
        }

        #endregion




        #region Region 21

        [PropertyGroup("LABEL_SER_000000CC", typeof(ISStrings), 0, 1)]
        [PropertyGroup("LABEL_SER_0000016D", typeof(ISStrings), 2, 16)]
        [PropertyGroup("LABEL_SER_000001F8", typeof(ISStrings), 17, 18)]
        [PropertyGroup("LABEL_SER_000001F0", typeof(ISStrings), 19, 22)]
        [PropertyGroup("LABEL_SER_000001F1", typeof(ISStrings), 23, 35)]
        [PropertyGroup("LABEL_SER_000001F9", typeof(ISStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone21 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {

            #region Private Members

            /// <summary>
            /// Set once in the constructor. Every property and visibility check in this zone reads
            /// from and writes to this connection.
            /// </summary>
            private readonly ISConnectionDesign.Connections.IGPlateCBB mConnection;
            /// <summary>
            /// Kept only so the constructor can hand the database's article tables to the factories
            /// below.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Each factory field backs exactly one ArticleContent method further down, keyed to
            /// the ID in that method's attribute.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLColCnx_SP_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLColCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLColCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLColCnx_DW_BP_welds_Weld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLColCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLColCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLColCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLColCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLColCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLColCnx_CA_BP_welds_Weld;

            #endregion

            #region Constructor

            public GPlateCBB_VM_Zone21(ISConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The lambda gets an item key and looks it up in mDatabase.Materials. It is true
                // when that material's MaterialType is NotDefined, and the factory is given this
                // predicate along with the whole materials table.
                mArticleFactoryLLColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
          Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.NotDefined);

                // The bolt and weld factories get null where the material and angle factories get
                // a predicate.
                mArticleFactoryLLColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

                mArticleFactoryLLColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                mArticleFactoryLLColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                // The predicate is true for sections whose Shape is LAngle or L. Each test indexes
                // the sections table once more for the second comparison.
                mArticleFactoryLLColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
          Item => mDatabase.Sections[Item].Shape == SectionShapes.LAngle
               || mDatabase.Sections[Item].Shape == SectionShapes.L);

                // Uses the same predicate as the first material factory, but is a separate
                // instance that backs another ID, 687 instead of 670.
                mArticleFactoryLLColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
          Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.NotDefined);

                mArticleFactoryLLColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

                mArticleFactoryLLColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                mArticleFactoryLLColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

                mArticleFactoryLLColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);


            }

            #endregion


            #region Override region

            /// <summary>
            /// The zone counts as active as soon as any one of its IDs is active in the connection,
            /// and the scan stops at the first hit. It returns false only when every listed id is
            /// inactive.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These IDs must stay in step with the [Property], [PropertyVisible] and
                // [PropertyArticleItemsValues] IDs declared in this zone. An id missing from this
                // list means that input alone can never make the zone count as active.
                int[] actives = new int[] { 667, 668, 669, 670, 671, 672, 673, 674, 675, 676, 677, 678, 679, 680, 681, 682, 683, 684, 685, 686, 687, 688, 689, 690, 691, 692, 693, 694, 695, 696, 697, 698, 699, 700, 701, 702, 703, 704, 705, 706, 707, 708, 709, 710, 711, 712, 713, 714, 715 };
                // Example: if only ID 667, the clip type, is active, the first pass returns true
                // at once. If all 49 IDs from 667 to 715 are inactive, the loop ends and falls
                // through to false.
                for (int i = 0; i < actives.Length; i++)
                {
                    if (mConnection.IsActive(actives[i]))
                        return true;
                }

                return false;
            }

            #endregion


            #region Properties

            /// <summary>
            /// ID 670 links this list to the material input of the same ID. The editor calls the
            /// method with the criteria it has, or with null.
            /// </summary>
            [PropertyArticleItemsValues(670, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] LLColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // Null criteria give an unfiltered collection, one entry passes only Criteria[0],
                // and two or more pass the first two. For example, ["a","b","c"] becomes
                // CreateCollection("a","b") and "c" is ignored.
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_SP_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLColCnx_SP_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryLLColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Same criteria handling as the material list, over the unfiltered bolt factory for ID
            /// 671.
            /// </summary>
            [PropertyArticleItemsValues(671, "LABEL_SER_00000093", typeof(ISStrings))]
            public NameImagePair[] LLColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Weld list for ID 681. The weld lists at 684, 701 and 713 each use their own factory
            /// instance over the same welds table.
            /// </summary>
            [PropertyArticleItemsValues(681, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] LLColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyArticleItemsValues(684, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] LLColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Angle list for ID 686. Only items the L-shape predicate accepts come into question,
            /// and the criteria then narrow it further in the same way.
            /// </summary>
            [PropertyArticleItemsValues(686, "LABEL_SER_00000061", typeof(ISStrings))]
            public NameImagePair[] LLColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_CA_Angle.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLColCnx_CA_Angle.CreateCollection(Criteria[0]);
                return mArticleFactoryLLColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyArticleItemsValues(687, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] LLColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_CA_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLColCnx_CA_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryLLColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Bolt list for ID 692, separate from the 671 and 704 bolt lists so that each input
            /// keeps its own factory.
            /// </summary>
            [PropertyArticleItemsValues(692, "LABEL_SER_00000093", typeof(ISStrings))]
            public NameImagePair[] LLColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyArticleItemsValues(701, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] LLColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyArticleItemsValues(704, "LABEL_SER_00000093", typeof(ISStrings))]
            public NameImagePair[] LLColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Last article list of the zone, ID 713, with the same null, one and two or more
            /// criteria branches as the others.
            /// </summary>
            [PropertyArticleItemsValues(713, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] LLColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// OrderIndex 0 puts the clip type first in this zone, inside the first PropertyGroup
            /// range of 0 to 1. The connection stores it as a GussetConnectorType enum.
            /// </summary>
            [Property(667, "LABEL_SER_00000194", typeof(ISStrings), OrderIndex = 0, Html = "BeamToColumnInterfaceConnector", IsLeading = false)]
            public int LLColCnx_ClipType
            {
                get
                {
                    // Gives the enum's underlying number, which has to match one of the keys 0 to
                    // 3 below for the dropdown to show the current choice.
                    return Convert.ToInt32(mConnection.LLColCnx_ClipType);
                }
                set
                {
                    if ((int)mConnection.LLColCnx_ClipType == value)
                        return;
                    // The int is cast to GussetConnectorType without a check. Changing the type
                    // can change which other IDs IsActive reports, so the notification that
                    // follows lets the editor read visibility again.
                    mConnection.LLColCnx_ClipType = (GussetConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(667)]
            public DisplayedKeyValuePair<int>[] LLColCnx_ClipTypeList
            {
                get
                {
                    // Four choices with keys 0 to 3. A new array is made on each read, so callers
                    // never share or change one list.
                    return new DisplayedKeyValuePair<int>[]
       {
                      new DisplayedKeyValuePair<int>(0,ISStrings.DROPDOWN_SER_00000019),
                      new DisplayedKeyValuePair<int>(1,ISStrings.DROPDOWN_SER_0000007E),
                      new DisplayedKeyValuePair<int>(2,ISStrings.DROPDOWN_SER_0000007F),
                      new DisplayedKeyValuePair<int>(3,ISStrings.DROPDOWN_SER_00000075)
       };
                }
            }
            [PropertyVisible(667)]
            public bool IsVisibleLLColCnx_ClipType
            {
                get
                {
                    // Like every flag in both zones, this one asks the connection on each read. ID
                    // 667 is also the first ID that IsAnyDataActive checks.
                    return mConnection.IsActive(667);
                }
            }


            #endregion
        }

        #endregion



    }
}
