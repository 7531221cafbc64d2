/*
 * Builds the property-editor model for one zone of the gusset plate connection. The zone covers
 * the column-side connector type, the end projection, and the single-plate thickness, material,
 * bolt, hole, slot, row, column and spacing inputs. Each property reads straight from the shared
 * IGPlateCBB connection and writes back to it, and skips both the write and the change
 * notification when the value is unchanged. Whether an item is visible, and whether the zone
 * reports any data, comes from asking the connection whether that item's numeric id is active.
 * Pick lists for materials, bolts, welds and angle sections come from factories built in the
 * constructor over the connection database, and each list method passes on whatever criteria it is
 * called with.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone 13: RegionZoneViewModel
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 1)]
        [PropertyGroup("LABEL_MAR_00000001", typeof(CSAStrings), 2, 16)]
        [PropertyGroup("LABEL_SER_0000006F", typeof(CSAStrings), 17, 18)]
        [PropertyGroup("LABEL_SER_00000070", typeof(CSAStrings), 19, 22)]
        [PropertyGroup("LABEL_SER_00000069", typeof(CSAStrings), 23, 35)]
        [PropertyGroup("LABEL_SER_00000071", typeof(CSAStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
        {
            /// <summary>
            /// Both arguments are kept for the zone's lifetime. The database is dereferenced at
            /// once to reach its tables, so a null database throws here. A null connection fails
            /// only when a property, visibility check or IsAnyDataActive first uses it.
            /// </summary>
            public GPlateCBB_VM_Zone13(CSAConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                // Must be assigned before the factory lines below. They read mDatabase both for
                // their source table and inside the filter lambdas, so moving this assignment
                // later would make them throw on a null field.
                mDatabase = Database;
                // The lambda gets an article name, looks it up in the material table and keeps it
                // only if its type is steel. It reads mDatabase when it runs, not when it is
                // created.
                mArticleFactoryURColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
                // A null filter is passed for bolts, so this factory is built with no name
                // predicate over the bolt table.
                mArticleFactoryURColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                // Weld factories also get no predicate. This one and the next are separate
                // instances over the same weld table, each serving its own item's list method.
                mArticleFactoryURColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryURColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // Only angle (L) sections are offered for this item, looked up by name in the
                // section table.
                mArticleFactoryURColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) => (mDatabase.Sections[Item].Shape == SectionShapes.L));
                // Uses the same steel-only predicate as the single-plate material factory, but as
                // its own instance, so the angle material list is served separately.
                mArticleFactoryURColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
                // The bolt and weld factories for the angle items follow the same unfiltered
                // pattern: one factory per list method below.
                mArticleFactoryURColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryURColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryURColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryURColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// Returns true as soon as any listed id is active. With nothing active, all 49 ids
            /// from 318 to 366 are asked before false is returned.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The zone counts as having data when any of these IDs is active. Every id used by
                // a Property, PropertyVisible or PropertyArticleItemsValues attribute in this zone
                // falls inside this list, so an item added to the zone needs its id added here, or
                // the zone can report no data while that item is active.
                int[][] prIDs = new int[][]
                {
                    new int[] { 318, 319, 320, 321, 322, 323, 324, 325, 326, 327, 328, 329, 330, 331, 332, 333, 334, 335, 336, 337, 338, 339, 340, 341, 342, 343, 344, 345, 346, 347, 348, 349, 350, 351, 352, 353, 354, 355, 356, 357, 358, 359, 360, 361, 362, 363, 364, 365, 366 
                }
                };
                // The jagged array holds a single group here. The outer loop scans any further
                // groups in the same way, without other changes.
                foreach (int[] prIDGroup in prIDs)
                {
                    int i = 0;
                    while (i < prIDGroup.Length)
                    {
                        // Ids are asked in ascending order. For example, if only 320 is active,
                        // the checks for 318 and 319 report false and the third check returns
                        // true.
                        if (mConnection.IsActive(prIDGroup[i]))
                        {
                            return (true);
                        }
                        else
                        {
                            // The index moves on only after an inactive id. The return above ends
                            // the whole method, not just the current group.
                            i++;
                        }
                    }
                }
                // Reached only when every id in every group reports inactive.
                return (false);
            }

            #region Zone 13: Article Contents

            /// <summary>
            /// Pick list for item 321, the single-plate material. A null Criteria calls the factory
            /// with no arguments. A one-element array passes its first entry. Two or more pass only
            /// the first two, so a three-element array drops its third entry.
            /// </summary>
            [PropertyArticleItemsValues(321, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] URColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURColCnx_SP_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryURColCnx_SP_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryURColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Bolt list for item 322, using the same three-way branch on the criteria count. Its
            /// factory has no predicate, so only the criteria passed here differ between calls.
            /// </summary>
            [PropertyArticleItemsValues(322, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] URColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Weld list for item 332. The item 335 method below uses a different factory instance
            /// over the same unfiltered weld table.
            /// </summary>
            [PropertyArticleItemsValues(332, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] URColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Weld list for item 335, with the same criteria branching as the other list methods.
            /// </summary>
            [PropertyArticleItemsValues(335, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] URColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Angle list for item 337. Its factory was built with the predicate that keeps only
            /// sections whose shape is L, and the criteria are passed on in addition to that.
            /// </summary>
            [PropertyArticleItemsValues(337, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] URColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURColCnx_CA_Angle.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryURColCnx_CA_Angle.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryURColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Material list for item 338, served by the angle material factory, which has the same
            /// steel-only predicate as item 321.
            /// </summary>
            [PropertyArticleItemsValues(338, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] URColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURColCnx_CA_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryURColCnx_CA_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryURColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Bolt list for item 343, served by its own unfiltered bolt factory.
            /// </summary>
            [PropertyArticleItemsValues(343, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] URColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Weld list for item 352, served by its own unfiltered weld factory.
            /// </summary>
            [PropertyArticleItemsValues(352, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] URColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Bolt list for item 355. This factory is separate from the item 343 one, though both
            /// read the same bolt table.
            /// </summary>
            [PropertyArticleItemsValues(355, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] URColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Weld list for item 364, the last of the article lists served by this zone.
            /// </summary>
            [PropertyArticleItemsValues(364, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] URColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            #endregion


            #region Zone 13: Properties
            /// <summary>
            /// The connector type is shown to the editor as an int but stored on the connection as
            /// GussetConnectorType. The getter converts it to int and the setter casts it back. An
            /// int that matches none of the enum's members still casts, giving an unnamed enum
            /// value.
            /// </summary>
            [Property(318, "LABEL_MAR_00000024", typeof(CSAStrings), OrderIndex = 0, Html = "BeamToColumnInterfaceConnector", IsLeading = false)]
            public int URColCnx_ClipType
            {
                get
                {
                    return (System.Convert.ToInt32(mConnection.URColCnx_ClipType));
                }
                set
                {
                    // Comparing in enum form means that reselecting the current option neither
                    // writes nor raises a notification.
                    if (mConnection.URColCnx_ClipType == (GussetConnectorType)value)
                    {
                        return;
                    }
                    mConnection.URColCnx_ClipType = (GussetConnectorType)value;
                    // Called after the write and without naming a property, so the notification is
                    // not tied to this one item.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Options for item 318, in this order: None, SinglePlate, ClipAngles, DirectlyWelded,
            /// BoltedEndPlate. Each key is the enum value cast to int, the same form the getter
            /// returns.
            /// </summary>
            [PropertyValues(318)]
            public DisplayedKeyValuePair<int>[] URColCnx_ClipTypeList
              => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>((int)GussetConnectorType.None, CSAStrings.DROPDOWN_DEP_0000002B),
                new DisplayedKeyValuePair<int>((int)GussetConnectorType.SinglePlate, CSAStrings.DROPDOWN_SER_0000000F),
                new DisplayedKeyValuePair<int>((int)GussetConnectorType.ClipAngles, CSAStrings.DROPDOWN_SER_0000000E),
                new DisplayedKeyValuePair<int>((int)GussetConnectorType.DirectlyWelded, CSAStrings.DROPDOWN_SER_00000002),
                new DisplayedKeyValuePair<int>((int)GussetConnectorType.BoltedEndPlate, CSAStrings.DROPDOWN_SER_00000003),
            };

            /// <summary>
            /// Shown only while the connection reports id 318 active. The same id also counts in
            /// IsAnyDataActive.
            /// </summary>
            [PropertyVisible(318)]
            public bool IsVisibleURColCnx_ClipType
              => mConnection.IsActive(318);

            /// <summary>
            /// The end projection is held as a Quantity and passed through unchanged. The attribute
            /// attaches a 20.0 mm specification string to it.
            /// </summary>
            [Property(319, "LABEL_DEP_0000015F", typeof(CSAStrings), OrderIndex = 1, Html = "EndProjectionCSA", IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Quantity URBrace_GussetPlate_sC
            {
                get
                {
                    return mConnection.URBrace_GussetPlate_sC;
                }
                set
                {
                    // Uses Quantity equality, so an equal value leaves the connection untouched
                    // and sends no notification.
                    if (mConnection.URBrace_GussetPlate_sC == value)
                    {
                        return;
                    }
                    mConnection.URBrace_GussetPlate_sC = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(319)]
            public bool IsVisibleURBrace_GussetPlate_sC
              => mConnection.IsActive(319);

            /// <summary>
            /// Plate thickness for item 320, with a 6.0 mm specification attached, read and written
            /// straight through the connection.
            /// </summary>
            [Property(320, "LABEL_SER_00000060", typeof(CSAStrings), OrderIndex = 2, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("6.0 mm")]
            public Quantity URColCnx_SP_tp
            {
                get
                {
                    return mConnection.URColCnx_SP_tp;
                }
                set
                {
                    if (mConnection.URColCnx_SP_tp == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(320)]
            public bool IsVisibleURColCnx_SP_tp
              => mConnection.IsActive(320);

            /// <summary>
            /// The material is held as the article name string. Its editor choices come from the
            /// item 321 list method, whose factory keeps only steel materials.
            /// </summary>
            [Property(321, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 3, Html = "MaterialCSA", IsLeading = false)]
            public string URColCnx_SP_Material
            {
                get
                {
                    return mConnection.URColCnx_SP_Material;
                }
                set
                {
                    // String equality here is ordinal and case-sensitive, so a name that differs
                    // only in case counts as a change and is written.
                    if (mConnection.URColCnx_SP_Material == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(321)]
            public bool IsVisibleURColCnx_SP_Material
              => mConnection.IsActive(321);

            /// <summary>
            /// Bolt article name for item 322. Its choices come from the unfiltered bolt list
            /// method with the same id.
            /// </summary>
            [Property(322, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 4, Html = "BoltsCSA", IsLeading = false)]
            public string URColCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.URColCnx_SP_BP_bolts_bolt;
                }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_bolt == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(322)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt
              => mConnection.IsActive(322);

            /// <summary>
            /// Hole type follows the same pattern as the connector type: converted to int on read
            /// and cast to HoleTypes on write.
            /// </summary>
            [Property(323, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return (System.Convert.ToInt32(mConnection.URColCnx_SP_BP_bolts_bolt_HT));
                }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_bolt_HT == (HoleTypes)value)
                    {
                        return;
                    }
                    mConnection.URColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four hole options, in the order Standard, Oversize, ShortSlot, LongSlot, each keyed
            /// by its HoleTypes value as an int.
            /// </summary>
            [PropertyValues(323)]
            public DisplayedKeyValuePair<int>[] URColCnx_SP_BP_bolts_bolt_HTList
              => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C),
                new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F),
            };

            [PropertyVisible(323)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt_HT
              => mConnection.IsActive(323);

            /// <summary>
            /// Slot direction, exposed as an int and cast to SlotDirection. Only Vertical and
            /// Horizontal are listed as options below.
            /// </summary>
            [Property(324, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return (System.Convert.ToInt32(mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot));
                }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection)value)
                    {
                        return;
                    }
                    mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(324)]
            public DisplayedKeyValuePair<int>[] URColCnx_SP_BP_bolts_bolt_VertSlotList
          => new DisplayedKeyValuePair<int>[]
        {
                new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000067),
                new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000068),
        };

            [PropertyVisible(324)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt_VertSlot
              => mConnection.IsActive(324);

            /// <summary>
            /// The row count is stored as a plain int and passed to the connection as given. Zero
            /// or negative values are not checked at this layer.
            /// </summary>
            [Property(325, "LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 7, Html = "ShearPlateCSA", IsLeading = false)]
            public int URColCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.URColCnx_SP_BP_bolts_nrow;
                }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_nrow == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(325)]
            public bool IsVisibleURColCnx_SP_BP_bolts_nrow
              => mConnection.IsActive(325);

            /// <summary>
            /// The column count is handled the same way as the row count: passed through unchecked,
            /// with the same skip-if-equal rule.
            /// </summary>
            [Property(326, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 8, Html = "ShearPlateCSA", IsLeading = false)]
            public int URColCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.URColCnx_SP_BP_bolts_ncol;
                }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_ncol == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(326)]
            public bool IsVisibleURColCnx_SP_BP_bolts_ncol
              => mConnection.IsActive(326);

            /// <summary>
            /// Horizontal bolt spacing, with a 70.0 mm specification attached. The vertical spacing
            /// below carries the same 70.0 mm.
            /// </summary>
            [Property(327, "LABEL_DEP_00000154", typeof(CSAStrings), OrderIndex = 9, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.URColCnx_SP_BP_bolts_spaH;
                }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_spaH == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(327)]
            public bool IsVisibleURColCnx_SP_BP_bolts_spaH
              => mConnection.IsActive(327);

            /// <summary>
            /// Vertical bolt spacing, the last item in this zone, shown only while id 328 is
            /// active.
            /// </summary>
            [Property(328, "LABEL_DEP_00000155", typeof(CSAStrings), OrderIndex = 10, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.URColCnx_SP_BP_bolts_spaV;
                }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_spaV == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(328)]
            public bool IsVisibleURColCnx_SP_BP_bolts_spaV
              => mConnection.IsActive(328);


            #endregion


            #region Zone 13: Variables
            /// <summary>
            /// Set in the constructor and shared by every member of the zone. All reads and writes
            /// of design values, and all active-id checks, go through it.
            /// </summary>
            private readonly CSAConnectionDesign.Connections.IGPlateCBB mConnection;
            /// <summary>
            /// Used to build the article factories. The steel and angle predicates look up names in
            /// its tables each time they run.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// One factory per article list method. Each is assigned in the constructor and serves
            /// exactly one list method in this zone.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURColCnx_SP_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURColCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_DW_BP_welds_Weld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURColCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURColCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURColCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURColCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_CA_BP_welds_Weld;
            #endregion
        }
        #endregion

    }
}
