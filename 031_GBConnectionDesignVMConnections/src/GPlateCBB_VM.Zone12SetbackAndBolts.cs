/*
 * Exposes a set of connection inputs to a property editor, with property IDs 200 to 212 declared
 * as properties here. Every value is read from and written to the IGPlateCBB object held in
 * mConnection, and the view model keeps no copy of its own. The constructor builds article
 * collection factories over the database's bolt, weld, material and section catalogs, some
 * narrowed by a predicate. The ArticleContent methods serve those lists to the editor, and
 * attributes match each list to a property by ID. Setters skip equal values, otherwise write
 * through and then call NotifyPropertiesChanged; visibility comes live from mConnection.IsActive
 * for the same ID.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using GBConnectionDesign.LanguageStrings;
using GBConnectionDesign.Connections;
using General.DesktopControls.PropertyEditor;
using General.Core;
using SteelFrameConnectionElements;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// Both arguments are stored before any factory is built, because every factory reads a
            /// catalog from mDatabase during construction and would fail if mDatabase were still
            /// unset. Each catalog-backed input gets its own factory even when two factories wrap
            /// the same catalog with the same filter, such as the four steel-material factories.
            /// </summary>
            public GPlateCBB_VM_Zone12(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase   = Database;

                // No predicate is passed, so this factory offers every entry in the bolt catalog.
                // The other bolt and weld factories are built the same way.
                mArticleFactoryURBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts);
                mArticleFactoryURBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds);
                // The predicate is called with an item key and looks the item up again through
                // mDatabase.Materials, keeping only entries whose MaterialType is Steel. Because
                // the lambda reads the mDatabase field each time it runs, it always uses the
                // field's current value, not a snapshot taken here.
                mArticleFactoryURBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryURBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(
                    mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.I);
                mArticleFactoryURBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryURBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds);
                mArticleFactoryURBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(
                    mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.C);
                mArticleFactoryURBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryURBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts);
                mArticleFactoryURBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryURBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts);
            }

            /// <summary>
            /// Reports whether any property ID from 200 to 252 inclusive (53 IDs) is active on the
            /// connection. This covers IDs beyond the 200 to 212 declared as properties here. The
            /// method returns at the first active ID, so the result depends only on whether at
            /// least one ID is active, not on which one. A property given an ID outside this range
            /// is never counted, however active it is.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] PropertyIDs =
                {
                    200,
                201,
                202,
                203,
                204,
                205,
                206,
                207,
                208,
                209,
                210,
                211,
                212,
                213,
                214,
                215,
                216,
                217,
                218,
                219,
                220,
                221,
                222,
                223,
                224,
                225,
                226,
                227,
                228,
                229,
                230,
                231,
                232,
                233,
                234,
                235,
                236,
                237,
                238,
                239,
                240,
                241,
                242,
                243,
                244,
                245,
                246,
                247,
                248,
                249,
                250,
                251,
                252,
                };
                // The IDs are checked in ascending order. For example, if only 207 is active, IDs
                // 200 to 206 return false and the loop then returns true at 207 without querying
                // 208 to 252.
                foreach (int PropertyID in PropertyIDs)
                {
                    if (mConnection.IsActive(PropertyID)) return true;
                }

                // Reached only when IsActive was false for all 53 IDs.
                return false;
            }
            
            /// <summary>
            /// Supplies the bolt choices for property 204, the same ID as URBrace_DC_Bolts_bolt.
            /// The criteria decide which CreateCollection overload runs. Null gives the full list.
            /// Two or more entries pass only the first two. Exactly one entry passes that single
            /// value. A non-null array must hold at least one entry, because the single-value
            /// branch reads Criteria[0].
            /// </summary>
            [PropertyArticleItemsValues(204, nameof(GBStrings.LABEL_RCL_0000005D), typeof(GBStrings))]
            public NameImagePair[] URBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // Null is checked first, so Criteria.Length is read only on a real array.
                if (Criteria == null)
                {
                    return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection();
                }
                else
                {
                    // Entries after the second are ignored. For example, {"a","b","c"} calls
                    // CreateCollection("a","b").
                    if(Criteria.Length > 1)
                    {
                        return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                }
            }
            /// <summary>
            /// Weld list for property 215, using the unfiltered weld catalog and the same null,
            /// one-entry and two-entry rules as the bolt list above.
            /// </summary>
            [PropertyArticleItemsValues(215, nameof(GBStrings.LABEL_RCL_00000045), typeof(GBStrings))]
            public NameImagePair[] URBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBrace_DC_Weld.CreateCollection();
                }
                else
                {
                    if(Criteria.Length > 1)
                    {
                        return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0]);
                }
            }
            /// <summary>
            /// Steel-only material list for property 220, built through the factory that has the
            /// MaterialType predicate.
            /// </summary>
            [PropertyArticleItemsValues(220, nameof(GBStrings.LABEL_RCL_00000042), typeof(GBStrings))]
            public NameImagePair[] URBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                }
                else
                {
                    if(Criteria.Length > 1)
                    {
                        return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                }
            }
            /// <summary>
            /// I-shape section list for property 221. Its label key is the same one used by the
            /// claw angle list at 228.
            /// </summary>
            [PropertyArticleItemsValues(221, nameof(GBStrings.LABEL_RCL_00000041), typeof(GBStrings))]
            public NameImagePair[] URBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection();
                }
                else
                {
                    if(Criteria.Length > 1)
                    {
                        return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                }
            }
            /// <summary>
            /// Steel material list for property 223. It uses a factory of its own, separate from
            /// the one for property 220.
            /// </summary>
            [PropertyArticleItemsValues(223, nameof(GBStrings.LABEL_RCL_00000042), typeof(GBStrings))]
            public NameImagePair[] URBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection();
                }
                else
                {
                    if(Criteria.Length > 1)
                    {
                        return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                }
            }
            /// <summary>
            /// Second weld list, for property 225. It is built from the same weld catalog as
            /// property 215 but through a separate factory.
            /// </summary>
            [PropertyArticleItemsValues(225, nameof(GBStrings.LABEL_RCL_00000045), typeof(GBStrings))]
            public NameImagePair[] URBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBrace_DC_EndWeld.CreateCollection();
                }
                else
                {
                    if(Criteria.Length > 1)
                    {
                        return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                }
            }
            /// <summary>
            /// Section list for property 228, limited to L or C shapes by this factory's predicate.
            /// </summary>
            [PropertyArticleItemsValues(228, nameof(GBStrings.LABEL_RCL_00000041), typeof(GBStrings))]
            public NameImagePair[] URBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBrace_Claw_Angle.CreateCollection();
                }
                else
                {
                    if(Criteria.Length > 1)
                    {
                        return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0]);
                }
            }
            /// <summary>
            /// Steel material list for property 229.
            /// </summary>
            [PropertyArticleItemsValues(229, nameof(GBStrings.LABEL_RCL_00000042), typeof(GBStrings))]
            public NameImagePair[] URBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBrace_Claw_Material.CreateCollection();
                }
                else
                {
                    if(Criteria.Length > 1)
                    {
                        return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0]);
                }
            }
            /// <summary>
            /// Bolt list for property 231, drawn from the full bolt catalog like the list for 204.
            /// </summary>
            [PropertyArticleItemsValues(231, nameof(GBStrings.LABEL_RCL_0000005D), typeof(GBStrings))]
            public NameImagePair[] URBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection();
                }
                else
                {
                    if(Criteria.Length > 1)
                    {
                        return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                }
            }
            /// <summary>
            /// Steel material list for property 240.
            /// </summary>
            [PropertyArticleItemsValues(240, nameof(GBStrings.LABEL_RCL_00000042), typeof(GBStrings))]
            public NameImagePair[] URBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBrace_Splice_Material.CreateCollection();
                }
                else
                {
                    if(Criteria.Length > 1)
                    {
                        return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0]);
                }
            }
            /// <summary>
            /// Bolt list for property 241. This is the last of the eleven ArticleContent methods,
            /// and each has its own factory field.
            /// </summary>
            [PropertyArticleItemsValues(241, nameof(GBStrings.LABEL_RCL_0000005D), typeof(GBStrings))]
            public NameImagePair[] URBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection();
                }
                else
                {
                    if(Criteria.Length > 1)
                    {
                        return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                }
            }
                /// <summary>
                /// ID 200 with OrderIndex 0 and IsLeading set places this input first. The
                /// QuantitySpecifications attribute gives the editor the string "25 mm" for this
                /// Quantity.
                /// </summary>
                [Property(200, nameof(GBStrings.LABEL_RCL_0000019F), typeof(GBStrings), OrderIndex = 0, Html="Setback", IsLeading = true), QuantitySpecifications("25 mm")]
                public Quantity URBrace_s
                {
                    get { return mConnection.URBrace_s; }
                    set
                    {
                        // Compares the incoming value with the connection's current one, so
                        // assigning the same setback neither writes nor notifies.
                        if (mConnection.URBrace_s == value)
                            return;
                        mConnection.URBrace_s = value;
                        // Runs only after the connection holds the new value, so anything the
                        // notification prompts reads the updated state, including the IsVisible
                        // properties, which query IsActive afresh.
                        NotifyPropertiesChanged();
                    }
                }

                /// <summary>
                /// Matched to property 200 by ID. It is computed on every read and never cached, so
                /// it follows the connection's state as that changes.
                /// </summary>
                [PropertyVisible(200)]
                public bool IsVisibleURBrace_s => mConnection.IsActive(200);

                /// <summary>
                /// One of two bool inputs, 201 and 202, that share the Html key "CnxType". Each is
                /// written on its own, and setting one here does not change the other.
                /// </summary>
                [Property(201, nameof(GBStrings.LABEL_RCL_000001A0), typeof(GBStrings), OrderIndex = 1, Html="CnxType")]
                public bool URBrace_WithAngles
                {
                    get { return mConnection.URBrace_WithAngles; }
                    set
                    {
                        if (mConnection.URBrace_WithAngles == value)
                            return;
                        mConnection.URBrace_WithAngles = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisible(201)]
                public bool IsVisibleURBrace_WithAngles => mConnection.IsActive(201);

                /// <summary>
                /// Second "CnxType" flag. Its setter uses the same equal-value guard and
                /// notification as 201.
                /// </summary>
                [Property(202, nameof(GBStrings.LABEL_RCL_000001A1), typeof(GBStrings), OrderIndex = 2, Html="CnxType")]
                public bool URBrace_WithPlates
                {
                    get { return mConnection.URBrace_WithPlates; }
                    set
                    {
                        if (mConnection.URBrace_WithPlates == value)
                            return;
                        mConnection.URBrace_WithPlates = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisible(202)]
                public bool IsVisibleURBrace_WithPlates => mConnection.IsActive(202);

                /// <summary>
                /// Shows the ConnectionTypes enum to the editor as an int. The getter converts the
                /// enum with Convert.ToInt32, and the setter casts the chosen int back. For
                /// example, picking the Welded entry passes (int)ConnectionTypes.Welded. If that
                /// equals the current value cast to int, nothing is written.
                /// </summary>
                [Property(203, nameof(GBStrings.LABEL_RCL_00000020), typeof(GBStrings), OrderIndex = 3, Html="boltedWeldedDC")]
                public int URBrace_DC_Welded
                {
                    get { return System.Convert.ToInt32(mConnection.URBrace_DC_Welded); }
                    set
                    {
                        if ((int)mConnection.URBrace_DC_Welded == value)
                            return;
                        mConnection.URBrace_DC_Welded = (ConnectionTypes)value;
                        NotifyPropertiesChanged();
                    }
                }

                /// <summary>
                /// A new two-entry array is built on every read. Its keys are the enum's own int
                /// values, so they match what the getter at 338 returns.
                /// </summary>
                [PropertyValues(203)]
                public DisplayedKeyValuePair<int>[] URBrace_DC_WeldedList =>
                    new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, GBStrings.DROPDOWN_RCL_00000089),
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, GBStrings.DROPDOWN_RCL_0000008A)
                    };

                [PropertyVisible(203)]
                public bool IsVisibleURBrace_DC_Welded => mConnection.IsActive(203);

                [Property(204, nameof(GBStrings.LABEL_RCL_0000005D), typeof(GBStrings), OrderIndex = 4, Html="Bolt")]
                public string URBrace_DC_Bolts_bolt
                {
                    get { return mConnection.URBrace_DC_Bolts_bolt; }
                    set
                    {
                        if (mConnection.URBrace_DC_Bolts_bolt == value)
                            return;
                        mConnection.URBrace_DC_Bolts_bolt = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisible(204)]
                public bool IsVisibleURBrace_DC_Bolts_bolt => mConnection.IsActive(204);

                /// <summary>
                /// Same int-to-enum bridge as 203, here for HoleTypes. The setter stores whatever
                /// int it receives as a HoleTypes value.
                /// </summary>
                [Property(205, nameof(GBStrings.LABEL_RCL_000001A2), typeof(GBStrings), OrderIndex = 5, Html="HTSlot")]
                public int URBrace_DC_Bolts_bolt_HT
                {
                    get { return System.Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_HT); }
                    set
                    {
                        if ((int)mConnection.URBrace_DC_Bolts_bolt_HT == value)
                            return;
                        mConnection.URBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                        NotifyPropertiesChanged();
                    }
                }

                /// <summary>
                /// Offers four hole types: Standard, Oversize, ShortSlot and LongSlot. Each key is
                /// the enum cast to int.
                /// </summary>
                [PropertyValues(205)]
                public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_HTList =>
                    new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, GBStrings.DROPDOWN_RCL_00000018),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, GBStrings.DROPDOWN_RCL_00000019),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, GBStrings.DROPDOWN_RCL_0000001A),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, GBStrings.DROPDOWN_RCL_0000001B)
                    };

                [PropertyVisible(205)]
                public bool IsVisibleURBrace_DC_Bolts_bolt_HT => mConnection.IsActive(205);

                /// <summary>
                /// Int bridge for SlotDirection. It shares the Html key "HTSlot" with the hole type
                /// at 205.
                /// </summary>
                [Property(206, nameof(GBStrings.LABEL_RCL_000001A3), typeof(GBStrings), OrderIndex = 6, Html="HTSlot")]
                public int URBrace_DC_Bolts_bolt_VertSlot
                {
                    get { return System.Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_VertSlot); }
                    set
                    {
                        if ((int)mConnection.URBrace_DC_Bolts_bolt_VertSlot == value)
                            return;
                        mConnection.URBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }

                /// <summary>
                /// Two entries, Horizontal and Vertical. The array is rebuilt on each read like the
                /// other value lists.
                /// </summary>
                [PropertyValues(206)]
                public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_VertSlotList =>
                    new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, GBStrings.DROPDOWN_RCL_00000012),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, GBStrings.DROPDOWN_RCL_00000011)
                    };

                [PropertyVisible(206)]
                public bool IsVisibleURBrace_DC_Bolts_bolt_VertSlot => mConnection.IsActive(206);

                /// <summary>
                /// Column count for the bolt group, stored on the connection exactly as given. No
                /// bounds are applied at this level.
                /// </summary>
                [Property(207, nameof(GBStrings.LABEL_RCL_0000005F), typeof(GBStrings), OrderIndex = 7, Html="BoltsGroup")]
                public int URBrace_DC_Bolts_ncol
                {
                    get { return mConnection.URBrace_DC_Bolts_ncol; }
                    set
                    {
                        if (mConnection.URBrace_DC_Bolts_ncol == value)
                            return;
                        mConnection.URBrace_DC_Bolts_ncol = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisible(207)]
                public bool IsVisibleURBrace_DC_Bolts_ncol => mConnection.IsActive(207);

                /// <summary>
                /// Row count, handled the same way as the column count at 207.
                /// </summary>
                [Property(208, nameof(GBStrings.LABEL_RCL_00000060), typeof(GBStrings), OrderIndex = 8, Html="BoltsGroup")]
                public int URBrace_DC_Bolts_nrow
                {
                    get { return mConnection.URBrace_DC_Bolts_nrow; }
                    set
                    {
                        if (mConnection.URBrace_DC_Bolts_nrow == value)
                            return;
                        mConnection.URBrace_DC_Bolts_nrow = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisible(208)]
                public bool IsVisibleURBrace_DC_Bolts_nrow => mConnection.IsActive(208);

                /// <summary>
                /// Horizontal bolt spacing as a Quantity. The editor gets "76 mm" through
                /// QuantitySpecifications, and the value is compared with == before it is written.
                /// </summary>
                [Property(209, nameof(GBStrings.LABEL_RCL_00000062), typeof(GBStrings), OrderIndex = 9, Html="BoltsGroup"), QuantitySpecifications("76 mm")]
                public Quantity URBrace_DC_Bolts_spaH
                {
                    get { return mConnection.URBrace_DC_Bolts_spaH; }
                    set
                    {
                        if (mConnection.URBrace_DC_Bolts_spaH == value)
                            return;
                        mConnection.URBrace_DC_Bolts_spaH = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisible(209)]
                public bool IsVisibleURBrace_DC_Bolts_spaH => mConnection.IsActive(209);

                /// <summary>
                /// Vertical spacing, with the same "76 mm" specification and the same write-through
                /// as the horizontal spacing.
                /// </summary>
                [Property(210, nameof(GBStrings.LABEL_RCL_00000061), typeof(GBStrings), OrderIndex = 10, Html="BoltsGroup"), QuantitySpecifications("76 mm")]
                public Quantity URBrace_DC_Bolts_spaV
                {
                    get { return mConnection.URBrace_DC_Bolts_spaV; }
                    set
                    {
                        if (mConnection.URBrace_DC_Bolts_spaV == value)
                            return;
                        mConnection.URBrace_DC_Bolts_spaV = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisible(210)]
                public bool IsVisibleURBrace_DC_Bolts_spaV => mConnection.IsActive(210);

                /// <summary>
                /// Quantity for property 211, given "40 mm" as its specification. Like every setter
                /// here, it writes only when the value differs.
                /// </summary>
                [Property(211, nameof(GBStrings.LABEL_RCL_00000142), typeof(GBStrings), OrderIndex = 11, Html="BoltsGroup"), QuantitySpecifications("40 mm")]
                public Quantity URBrace_DC_Leh
                {
                    get { return mConnection.URBrace_DC_Leh; }
                    set
                    {
                        if (mConnection.URBrace_DC_Leh == value)
                            return;
                        mConnection.URBrace_DC_Leh = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisible(211)]
                public bool IsVisibleURBrace_DC_Leh => mConnection.IsActive(211);

                /// <summary>
                /// Last declared property, ID 212 with OrderIndex 12, following the same pattern as
                /// 211. Any new property needs an ID inside the 200 to 252 range for
                /// IsAnyDataActive to count it.
                /// </summary>
                [Property(212, nameof(GBStrings.LABEL_RCL_00000143), typeof(GBStrings), OrderIndex = 12, Html="BoltsGroup"), QuantitySpecifications("40 mm")]
                public Quantity URBrace_DC_Lev
                {
                    get { return mConnection.URBrace_DC_Lev; }
                    set
                    {
                        if (mConnection.URBrace_DC_Lev == value)
                            return;
                        mConnection.URBrace_DC_Lev = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisible(212)]
                public bool IsVisibleURBrace_DC_Lev => mConnection.IsActive(212);

        }
    }
}
