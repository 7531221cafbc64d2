/*
 * Exposes one zone of an IGPlateCBB connection to a property editor. Attributes tie each member to
 * a numeric property key in the 626–703 range. Property getters and setters forward to the
 * connection, and setters call NotifyPropertiesChanged only when the value actually changes.
 * Visibility for each key, and for the zone as a whole, comes from the connection's IsActive. The
 * pick lists for bolts, welds, materials and sections come from article factories built once in
 * the constructor over the database catalogs, with filter delegates that limit materials to steel
 * and sections to particular shapes.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using General;
using CVM = AISCConnectionDesignVM;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection and database are stored before any factory is built, because every
            /// factory reads a catalog from mDatabase and the filter delegates look items up
            /// through it later.
            /// </summary>
            public GPlateCBB_VM_Zone20(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                // This assignment has to come before the factory lines: each of them dereferences
                // mDatabase, so a reorder would fail on a null field.
                mDatabase = Database;


                #region Factories Initialization

                // Bolt factories take the whole bolt catalog with no filter, so every bolt in the
                // database can be offered.
                mArticleFactoryLLBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);


                // The delegate gets an item name, indexes mDatabase.Materials with it and accepts
                // the item only if its MaterialType is Steel. Because it reads the field on each
                // call, it sees whatever catalog mDatabase points to at that moment.
                mArticleFactoryLLBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                                                                delegate (string Item)
                                                                {
                                                                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                                                                });


                // Weld factories, like bolt factories, have no filter delegate and offer the full
                // weld catalog.
                mArticleFactoryLLBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);


                mArticleFactoryLLBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                                                                delegate (string Item)
                                                                {
                                                                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                                                                });


                // Sections for the end tee are limited to those whose Shape is WT. An item of any
                // other shape is rejected by the delegate.
                mArticleFactoryLLBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                                                                delegate (string Item)
                                                                {
                                                                    return mDatabase.Sections[Item].Shape == SectionShapes.WT;
                                                                });


                mArticleFactoryLLBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                                                                delegate (string Item)
                                                                {
                                                                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                                                                });


                mArticleFactoryLLBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                                                                delegate (string Item)
                                                                {
                                                                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                                                                });


                mArticleFactoryLLBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // Claw angles accept two shapes: a section passes if its Shape is either L or
                // ColdFormedLip. For example, a WT section would be rejected here but accepted by
                // the end tee factory above.
                mArticleFactoryLLBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                                                                delegate (string Item)
                                                                {
                                                                    return mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.ColdFormedLip;
                                                                });


                mArticleFactoryLLBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                                                                delegate (string Item)
                                                                {
                                                                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                                                                });


                // The claw and splice bolts get their own unfiltered bolt factories, separate from
                // the one used for the DC bolts, even though all three read the same catalog.
                mArticleFactoryLLBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLLBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                                                                delegate (string Item)
                                                                {
                                                                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                                                                });


                mArticleFactoryLLBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);


                mArticleFactoryLLBrace_ReinforcementWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                #endregion
            }
            /// <summary>
            /// Reports whether any property of this zone is active on the connection. It stops and
            /// returns true at the first active key, and returns false only after all keys have
            /// been checked.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The array lists every key from 626 through 703 with no gaps, 78 keys in all. A
                // property added to this zone outside that range has to be added here, or it will
                // not count toward the zone being active.
                int[] AllPropks = { 626, 627, 628, 629, 630, 631, 632, 633, 634, 635, 636, 637, 638, 639, 640, 641, 642, 643, 644, 645,
           646, 647, 648, 649, 650, 651, 652, 653, 654, 655, 656, 657, 658, 659, 660, 661, 662, 663, 664, 665, 666, 667, 668, 669, 670,
           671, 672, 673, 674, 675, 676, 677, 678, 679, 680, 681, 682, 683, 684, 685, 686, 687, 688, 689, 690, 691, 692, 693, 694, 695, 696, 697,
           698, 699, 700, 701, 702, 703 };
                foreach (int pk in AllPropks)
                {
                    if (mConnection.IsActive(pk))
                        return true;
                }
                return false;
            }
            #region Properties

            /// <summary>
            /// The attribute binds this method to property 632, so the editor calls it to fill the
            /// bolt picker for LLBrace_DC_Bolts_bolt. The string key names the label resource in
            /// AISCStrings.
            /// </summary>
            [PropertyArticleItemsValues(632, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // The shape of Criteria picks the CreateCollection overload. Null asks for the
                // unfiltered list. A one-element array such as {"A"} passes "A" only. A longer
                // array such as {"A","B","C"} passes "A" and "B" and ignores the rest.
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Material pickers all share the label key LABEL_SCR_00000276, and each one draws from
            /// its own steel-filtered factory.
            /// </summary>
            [PropertyArticleItemsValues(643, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(646, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Properties 646 and 652 use the same weld label key, but each reads from its own weld
            /// factory.
            /// </summary>
            [PropertyArticleItemsValues(652, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(657, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Property 658 is the only picker that returns WT sections, because its factory was
            /// built with the WT shape filter.
            /// </summary>
            [PropertyArticleItemsValues(658, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(662, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(664, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(667, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Property 674 lists the L and ColdFormedLip sections allowed by the claw angle
            /// factory.
            /// </summary>
            [PropertyArticleItemsValues(674, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Claw_Angle.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_Claw_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(675, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Claw_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_Claw_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(677, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(686, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Splice_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_Splice_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(687, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The last picker, bound to property 702, serves the reinforcement weld and follows
            /// the same null, one-criterion and two-criterion dispatch as the others.
            /// </summary>
            [PropertyArticleItemsValues(702, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_ReinforcementWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_ReinforcementWeld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_ReinforcementWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The connector type is held on the connection as a BraceConnectorType, and the editor
            /// sees it as an int key matching LLBrace_ConnectorTypeList. Html and IsLeading are
            /// passed through to the editor as-is.
            /// </summary>
            [Property(626, "LABEL_SER_00000005", typeof(AISCStrings), OrderIndex = 0, Html="BoltedBraceConnectorType", IsLeading=false)]
            public int LLBrace_ConnectorType
            {
                get
                {
                    // Convert.ToInt32 on the enum yields its underlying number, which must equal
                    // one of the list keys (0 or 1) for the dropdown to show a selection.
                    return Convert.ToInt32(mConnection.LLBrace_ConnectorType);
                }
                set
                {
                    // If the incoming int equals the current value, nothing is written and no
                    // notification goes out, so reselecting the same entry does not trigger a
                    // refresh.
                    if ((int)mConnection.LLBrace_ConnectorType == value) return;
                    // The int is cast straight to BraceConnectorType with no range check. For
                    // example, choosing key 1 stores the enum member whose value is 1.
                    mConnection.LLBrace_ConnectorType = (BraceConnectorType)value;
                    // NotifyPropertiesChanged runs after the write, so listeners that reread
                    // properties, including the IsVisible members that call IsActive, see the new
                    // connector type.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Bound to key 626, this supplies the dropdown entries. Keys 0 and 1 are paired with
            /// localized strings, and the array is rebuilt on every get.
            /// </summary>
            [PropertyValues(626)]
            public DisplayedKeyValuePair<int>[] LLBrace_ConnectorTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] 
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_MAR_00000005 )
                        ,new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_MAR_00000006 )
                    };
                }
            }

            /// <summary>
            /// The row for key 626 is shown only while the connection reports that key as active.
            /// The same pattern repeats for each property below.
            /// </summary>
            [PropertyVisible(626)] public bool IsVisibleLLBrace_ConnectorType { get { return mConnection.IsActive(626); } }



            /// <summary>
            /// Setback is a Quantity read from and written to the connection. The
            /// QuantitySpecifications attribute carries the string "1.0 in" for the editor to use.
            /// </summary>
            [Property(627, "LABEL_SCR_0000016A", typeof(AISCStrings), OrderIndex = 1, Html = "Setback", IsLeading = true)]
            [QuantitySpecifications("1.0 in")]
            public Quantity LLBrace_s
            {
                get
                {
                    return mConnection.LLBrace_s;
                }
                set
                {
                    // The equality check relies on Quantity's == operator. An equal value leaves
                    // the connection untouched and sends no notification.
                    if (mConnection.LLBrace_s == value) return;
                    mConnection.LLBrace_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(627)] public bool IsVisibleLLBrace_s { get { return mConnection.IsActive(627); } }



            /// <summary>
            /// Key 628 follows the same Quantity pattern as the setback above, with "0.75 in" in
            /// its QuantitySpecifications attribute.
            /// </summary>
            [Property(628, "LABEL_SER_0000002E", typeof(AISCStrings), OrderIndex = 2, Html = "BraceSetback", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LLBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    return mConnection.LLBraceDirectlyBoltedEndPlateBraceSetback;
                }
                set
                {
                    if (mConnection.LLBraceDirectlyBoltedEndPlateBraceSetback == value) return;
                    mConnection.LLBraceDirectlyBoltedEndPlateBraceSetback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(628)] public bool IsVisibleLLBraceDirectlyBoltedEndPlateBraceSetback { get { return mConnection.IsActive(628); } }



            /// <summary>
            /// Keys 629 and 630 are separate booleans that share the Html value "CnxType". Each is
            /// stored independently on the connection, and nothing here stops both from being true
            /// at once.
            /// </summary>
            [Property(629, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 3, Html = "CnxType", IsLeading = false)]
            public bool LLBrace_WithAngles
            {
                get
                {
                    return mConnection.LLBrace_WithAngles;
                }
                set
                {
                    // A bool setter returns early when the value is unchanged, the same way the
                    // int and Quantity setters do.
                    if (mConnection.LLBrace_WithAngles == value) return;
                    mConnection.LLBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(629)] public bool IsVisibleLLBrace_WithAngles { get { return mConnection.IsActive(629); } }



            [Property(630, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 4, Html = "CnxType", IsLeading = false)]
            public bool LLBrace_WithPlates
            {
                get
                {
                    return mConnection.LLBrace_WithPlates;
                }
                set
                {
                    if (mConnection.LLBrace_WithPlates == value) return;
                    mConnection.LLBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(630)] public bool IsVisibleLLBrace_WithPlates { get { return mConnection.IsActive(630); } }



            /// <summary>
            /// The connection stores this choice as a ConnectionTypes enum, and the editor
            /// exchanges it as an int key.
            /// </summary>
            [Property(631, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 5, Html = "boltedWeldedDC", IsLeading = false)]
            public int LLBrace_DC_Welded
            {
                get
                {
                    // The getter returns the enum's underlying number, so the dropdown only
                    // matches when the connection holds a value of 1 or 2, the two keys offered in
                    // LLBrace_DC_WeldedList.
                    return Convert.ToInt32(mConnection.LLBrace_DC_Welded);
                }
                set
                {
                    if ((int)mConnection.LLBrace_DC_Welded == value) return;
                    // The cast maps the chosen key directly to ConnectionTypes. For example,
                    // selecting key 2 stores the member whose numeric value is 2.
                    mConnection.LLBrace_DC_Welded = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Unlike the connector type list, which starts at 0, these keys start at 1, because
            /// they must match the numeric values of the ConnectionTypes members they are cast to.
            /// </summary>
            [PropertyValues(631)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_WeldedList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] 
                    {
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E )
                        ,new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F )
                    };
                }
            }

            [PropertyVisible(631)] public bool IsVisibleLLBrace_DC_Welded { get { return mConnection.IsActive(631); } }



            /// <summary>
            /// The selected bolt is stored as a plain string on the connection. The picker for the
            /// same key 632 supplies the candidate names from the unfiltered bolt factory.
            /// </summary>
            [Property(632, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 6, Html = "Bolt", IsLeading = false)]
            public string LLBrace_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.LLBrace_DC_Bolts_bolt;
                }
                set
                {
                    // String equality compares by value, so assigning the same bolt name again
                    // writes nothing and sends no notification.
                    if (mConnection.LLBrace_DC_Bolts_bolt == value) return;
                    mConnection.LLBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for the bolt row follows the connection's IsActive(632). This same key is
            /// also among those IsAnyDataActive checks.
            /// </summary>
            [PropertyVisible(632)] public bool IsVisibleLLBrace_DC_Bolts_bolt { get { return mConnection.IsActive(632); } }

            #endregion
        }
    }
}
