/*
 * Exposes three zones of gusset plate and weld inputs of an IGussetPlateTGB connection to an
 * attribute-driven property editor. Each property reads from and writes to mConnection, so the
 * connection holds all state and the view models keep no copies. Each matching IsVisible property
 * asks the connection whether the same numeric id is active. The ArticleContent methods build pick
 * lists from the connection database through factories that are created once in each constructor.
 * IsAnyDataActive polls a fixed list of ids to decide whether a zone has any active input.
 */
using Bentley.Structural.Units;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFrameworkVM;
using ENConnectionDesign;
using ENConnectionDesign.Connections;
namespace ENConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone10 : RegionZoneViewModel
        {
            /// <summary>
            /// Id 118 in this attribute and in PropertyVisible(118) below must stay equal, or the
            /// field shows or hides according to a different input's state.
            /// </summary>
            [Property(118, "LABEL_JOA_00000019", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                       OrderIndex = 4, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Quantity UBranch_GussetPlate_WPY
            {
                // The value is read from the connection on every get, so the editor shows whatever
                // the connection currently stores.
                get { return this.mConnection.UBranch_GussetPlate_WPY; }
                set
                {
                    // An unchanged value returns early, so re-entering the same value raises no
                    // change notification.
                    if (this.mConnection.UBranch_GussetPlate_WPY == value)
                        return;
                    this.mConnection.UBranch_GussetPlate_WPY = value;
                    // Notification comes after the write, so anything that reacts to it reads the
                    // new value back through the getter.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is not stored here; it is recomputed from the connection's IsActive on
            /// each read.
            /// </summary>
            [PropertyVisible(118)]
            public bool IsVisibleUBranch_GussetPlate_WPY
            {
                get { return this.mConnection.IsActive(118); }
            }

            /// <summary>
            /// The id comes from a cast of a GussetPlateTGBItems member rather than a literal, and
            /// the visibility property below casts the same member, so both follow that enum value
            /// together.
            /// </summary>
            [Property((int)GussetPlateTGBItems.UChordCnx_DW_BP_welds_Weld, "LABEL_SCR_00000155", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                       OrderIndex = 5, Html = "FilletWeldEN", IsLeading = false)]
            public string UChordCnx_DW_BP_welds_Weld
            {
                get { return this.mConnection.UChordCnx_DW_BP_welds_Weld; }
                set
                {
                    // Plain string equality decides whether the weld name changed; a value that
                    // differs only in case counts as a change.
                    if (this.mConnection.UChordCnx_DW_BP_welds_Weld == value)
                        return;
                    this.mConnection.UChordCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This must cast the same enum member as the Property attribute above, so that
            /// visibility and the edited value refer to one id.
            /// </summary>
            [PropertyVisible((int)GussetPlateTGBItems.UChordCnx_DW_BP_welds_Weld)]
            public bool IsVisibleUChordCnx_DW_BP_welds_Weld
            {
                get { return this.mConnection.IsActive((int)GussetPlateTGBItems.UChordCnx_DW_BP_welds_Weld); }
            }

            /// <summary>
            /// Id 120 is shared with PropertyVisible(120) below; OrderIndex 6 places it after the
            /// weld choice at OrderIndex 5.
            /// </summary>
            [Property(120, "LABEL_SCR_0000005E", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                       OrderIndex = 6, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity UChordCnx_DW_BP_welds_Weld_Size
            {
                get { return this.mConnection.UChordCnx_DW_BP_welds_Weld_Size; }
                set
                {
                    // Quantity values are compared with ==, so the early return depends on how
                    // Quantity defines equality.
                    if (this.mConnection.UChordCnx_DW_BP_welds_Weld_Size == value)
                        return;
                    this.mConnection.UChordCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Returns the connection's active flag for 120, the same id the size property is
            /// declared with.
            /// </summary>
            [PropertyVisible(120)]
            public bool IsVisibleUChordCnx_DW_BP_welds_Weld_Size
            {
                get { return this.mConnection.IsActive(120); }
            }
        }

        /// <summary>
        /// The ranges 0 to 4 and 5 to 6 line up with the OrderIndex values below: the five plate
        /// properties use 0 to 4, and the weld and weld size use 5 and 6.
        /// </summary>
        [PropertyGroup("LABEL_SCR_000001C3", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                       0, 4)]
        [PropertyGroup("LABEL_JOA_0000001B", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                       5, 6)]
        private class GussetPlateTGB_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// All inputs of this zone are read and written through this connection; it is set once
            /// in the constructor.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            /// <summary>
            /// Used in the constructor both to supply the article collections and, inside the
            /// filter delegates, to look up each candidate item.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Builds the choices for id 122 and is limited to steel materials by the delegate
            /// given in the constructor.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_GussetPlate_Material;
            /// <summary>
            /// Builds the choices for id 126 and is created with no filter delegate.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLChordCnx_DW_BP_welds_Weld;

            /// <summary>
            /// Takes the connection and database, then builds the pick-list factories once, so each
            /// list request reuses them.
            /// </summary>
            public GussetPlateTGB_VM_Zone11(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                // mDatabase must be assigned before the next lines, because they read
                // mDatabase.Materials and mDatabase.Welds at once when building the factories.
                this.mDatabase = Database;
                // The delegate is called with an item key and looks the material up in the
                // database each time, keeping only those whose MaterialType is Steel.
                this.mArticleFactoryLBranch_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
                // Null is passed where the material factory above passes a filter delegate.
                this.mArticleFactoryLChordCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

            }

            /// <summary>
            /// Returns true at the first active id and false only when all seven are inactive.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These seven ids are exactly the Property ids declared in this class, 121 to 127;
                // a new property here needs its id added or it will not keep the zone active.
                int[] vArticleList = { 121, 122, 123, 124, 125, 126, 127};
                foreach (int vCurrent in vArticleList)
                {
                    // The loop checks ids in order; because it stops at the first hit, the order
                    // affects only how many calls are made.
                    if (this.mConnection.IsActive(vCurrent))
                        return true;
                }
                return false;
            }

            /// <summary>
            /// Id 122 ties this list to the LBranch_GussetPlate_Material property, which carries
            /// the same id.
            /// </summary>
            [PropertyArticleItemsValues(122, "LABEL_SCR_0000008B", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public NameImagePair[] LBranch_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                // Criteria must be null or hold at least one element: null gives the full steel
                // list, one element goes to the one-argument call, and more go to the two-argument
                // call.
                if (Criteria == null)
                    return this.mArticleFactoryLBranch_GussetPlate_Material.CreateCollection();
                else if (Criteria.Length == 1)
                    return this.mArticleFactoryLBranch_GussetPlate_Material.CreateCollection(Criteria[0]);
                // With Criteria {"a", "b", "c"} this calls CreateCollection("a", "b"); any element
                // after the second is ignored.
                return this.mArticleFactoryLBranch_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Id 121 with OrderIndex 0 makes the plate thickness the first field of the zone and
            /// the first id checked by IsAnyDataActive.
            /// </summary>
            [Property(121, "LABEL_SCR_000001AA", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                       OrderIndex = 0, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LBranch_GussetPlate_t
            {
                get { return this.mConnection.LBranch_GussetPlate_t; }
                set
                {
                    if (this.mConnection.LBranch_GussetPlate_t == value)
                        return;
                    // The write goes straight to the connection; no range or unit check is made
                    // here before it is stored.
                    this.mConnection.LBranch_GussetPlate_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(121)]
            public bool IsVisibleLBranch_GussetPlate_t
            {
                get { return this.mConnection.IsActive(121); }
            }

            /// <summary>
            /// Shares id 122 with the PropertyArticleItemsValues method above, which supplies the
            /// steel materials this string is chosen from.
            /// </summary>
            [Property(122, "LABEL_SCR_00000049", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                       OrderIndex = 1, Html = "MaterialEN", IsLeading = false)]
            public string LBranch_GussetPlate_Material
            {
                get { return this.mConnection.LBranch_GussetPlate_Material; }
                set
                {
                    if (this.mConnection.LBranch_GussetPlate_Material == value)
                        return;
                    this.mConnection.LBranch_GussetPlate_Material = value;
                    // Notification follows only a real change of the material name, as with the
                    // other setters.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(122)]
            public bool IsVisibleLBranch_GussetPlate_Material
            {
                get { return this.mConnection.IsActive(122); }
            }
            /// <summary>
            /// Id 123 at OrderIndex 2; its PropertyVisible below uses the same id.
            /// </summary>
            [Property(123, "LABEL_JOA_00000017", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                       OrderIndex = 2, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("400 mm")]
            public Quantity LBranch_GussetPlate_VerLength
            {
                get { return this.mConnection.LBranch_GussetPlate_VerLength; }
                set
                {
                    if (this.mConnection.LBranch_GussetPlate_VerLength == value)
                        return;
                    this.mConnection.LBranch_GussetPlate_VerLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(123)]
            public bool IsVisibleLBranch_GussetPlate_VerLength
            {
                get { return this.mConnection.IsActive(123); }
            }
            /// <summary>
            /// Id 124 at OrderIndex 3; the vertical and horizontal lengths are separate values on
            /// the connection and are set independently.
            /// </summary>
            [Property(124, "LABEL_JOA_00000018", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                       OrderIndex = 3, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("400 mm")]
            public Quantity LBranch_GussetPlate_HorLength
            {
                get { return this.mConnection.LBranch_GussetPlate_HorLength; }
                set
                {
                    if (this.mConnection.LBranch_GussetPlate_HorLength == value)
                        return;
                    this.mConnection.LBranch_GussetPlate_HorLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(124)]
            public bool IsVisibleLBranch_GussetPlate_HorLength
            {
                get { return this.mConnection.IsActive(124); }
            }
            /// <summary>
            /// Id 125 at OrderIndex 4 closes the first group of 0 to 4.
            /// </summary>
            [Property(125, "LABEL_JOA_00000019", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                       OrderIndex = 4, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Quantity LBranch_GussetPlate_WPY
            {
                get { return this.mConnection.LBranch_GussetPlate_WPY; }
                set
                {
                    if (this.mConnection.LBranch_GussetPlate_WPY == value)
                        return;
                    this.mConnection.LBranch_GussetPlate_WPY = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(125)]
            public bool IsVisibleLBranch_GussetPlate_WPY
            {
                get { return this.mConnection.IsActive(125); }
            }

            /// <summary>
            /// Id 126 ties this weld list to the LChordCnx_DW_BP_welds_Weld property; the factory
            /// was created with no filter delegate.
            /// </summary>
            [PropertyArticleItemsValues(126, "LABEL_SCR_00000091", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public NameImagePair[] LChordCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // The branches match the material list method above: null gives the full list, one
                // criterion uses the one-argument call, and two or more use the first two.
                if (Criteria == null)
                    return this.mArticleFactoryLChordCnx_DW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return this.mArticleFactoryLChordCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                return this.mArticleFactoryLChordCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// OrderIndex 5 opens the second group of 5 to 6 on the class.
            /// </summary>
            [Property(126, "LABEL_SCR_00000155", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                       OrderIndex = 5, Html = "FilletWeldEN", IsLeading = false)]
            public string LChordCnx_DW_BP_welds_Weld
            {
                get { return this.mConnection.LChordCnx_DW_BP_welds_Weld; }
                set
                {
                    if (this.mConnection.LChordCnx_DW_BP_welds_Weld == value)
                        return;
                    this.mConnection.LChordCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(126)]
            public bool IsVisibleLChordCnx_DW_BP_welds_Weld
            {
                get { return this.mConnection.IsActive(126); }
            }

            /// <summary>
            /// Id 127 is the last id in this zone's IsAnyDataActive list.
            /// </summary>
            [Property(127, "LABEL_SCR_0000005E", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                       OrderIndex = 6, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LChordCnx_DW_BP_welds_Weld_Size
            {
                get { return this.mConnection.LChordCnx_DW_BP_welds_Weld_Size; }
                set
                {
                    if (this.mConnection.LChordCnx_DW_BP_welds_Weld_Size == value)
                        return;
                    this.mConnection.LChordCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Reports the active state for 127 straight from the connection.
            /// </summary>
            [PropertyVisible(127)]
            public bool IsVisibleLChordCnx_DW_BP_welds_Weld_Size
            {
                get { return this.mConnection.IsActive(127); }
            }
        }

        [PropertyGroup("LABEL_SCR_00000087", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                       0, 42)]
        [PropertyGroup("LABEL_JOA_00000036", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                       43, 54)]
        [PropertyGroup("LABEL_JOA_00000037", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                  55, 67)]
        private partial class GussetPlateTGB_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// All property values of this zone go through this connection; it is assigned once in
            /// the constructor.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            /// <summary>
            /// Read by the constructor and by the section and material filter delegates each time
            /// they run.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;


            /// <summary>
            /// Each factory feeds one pick list; material factories are limited to steel, the
            /// section factories to T or L shapes, and the weld and bolt factories are created with
            /// no filter delegate.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBranch_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBranch_DC_EndWeld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBranch_DC_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBranch_DC_TieRod_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBranch_DC_Weld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBranch_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBranch_Claw_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBranch_Splice_Bolts_bolt;
            /// <summary>
            /// Builds all fourteen factories once, right after the connection and database are
            /// stored.
            /// </summary>
            public GussetPlateTGB_VM_Zone12(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                // Must come before the factories, because each one reads a collection from
                // mDatabase when it is constructed.
                this.mDatabase = Database;

                // Each material delegate looks the item up again in mDatabase.Materials and keeps
                // only steel.
                this.mArticleFactoryURBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
                // Offers only sections whose shape is T.
                this.mArticleFactoryURBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item)
                    {
                        return mDatabase.Sections[Item].Shape == SectionShapes.T;
                    });
                // Steel-only filter, built the same way as the end tee connector material factory.
                this.mArticleFactoryURBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
                // Steel-only filter for the cover plate material list.
                this.mArticleFactoryURBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
                // The end weld, direct connection weld and tie rod weld factories are each created
                // with null instead of a filter delegate.
                this.mArticleFactoryURBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // The bolt factories for the direct connection, claw and splice are created with
                // null instead of a filter delegate.
                this.mArticleFactoryURBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                // Steel-only filter for the tie rod plate material list.
                this.mArticleFactoryURBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
                this.mArticleFactoryURBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                this.mArticleFactoryURBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // Offers only sections whose shape is L.
                this.mArticleFactoryURBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item)
                    {
                        return mDatabase.Sections[Item].Shape == SectionShapes.L;
                    });
                // Steel-only filter for the claw material list.
                this.mArticleFactoryURBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
                this.mArticleFactoryURBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                // Steel-only filter for the splice material list.
                this.mArticleFactoryURBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
                // This is the last factory assigned; after it the zone is ready to serve its pick
                // lists.
                this.mArticleFactoryURBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }
            /// <summary>
            /// The class's three groups span OrderIndex 0 to 67, sixty-eight positions, the same
            /// number as the ids 128 to 195 polled here.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The property editor asks this before drawing the zone; returns true at the first
                // active id, so the order only affects speed. IDs 128 to 195 must match the
                // Property IDs declared across every part of this partial class, including those
                // not in this file, or the zone hides while it still holds active inputs.
                int[] vArticleList = {128, 129, 130, 131, 132, 133, 134, 135, 136, 137, 138,
                                     139, 140, 141, 142, 143, 144, 145, 146, 147, 148, 149, 150,
                                     151, 152, 153, 154, 155, 156, 157, 158, 159, 160, 161, 162,
                                     163, 164, 165, 166, 167, 168, 169, 170, 171, 172, 173, 174,
                                     175, 176, 177, 178, 179, 180, 181, 182, 183, 184, 185, 186,
                                     187, 188, 189, 190, 191, 192, 193, 194, 195};
                // Each call asks the connection about one id; the loop ends at the first active
                // one.
                foreach (int vCurrent in vArticleList)
                {
                    if (this.mConnection.IsActive(vCurrent))
                        return true;
                }
                // Reached only when all sixty-eight ids are inactive.
                return false;
            }
            /// <summary>
            /// The IDs 134, 135 and 138 bind these lists to their properties in the Zone12 id
            /// range, declared elsewhere in this partial class.
            /// </summary>
            [PropertyArticleItemsValues(134, "LABEL_SCR_0000008B", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public NameImagePair[] URBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                // Criteria must be null or hold at least one element; null gives the full steel
                // list, and otherwise only the first one or two criteria are passed on.
                if (Criteria == null)
                    return this.mArticleFactoryURBranch_DC_EndTeeConnectorMaterial.CreateCollection();
                else if (Criteria.Length == 1)
                    return this.mArticleFactoryURBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                return this.mArticleFactoryURBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The list for id 135 holds only T-shaped sections from the database, filtered by the
            /// delegate in the constructor.
            /// </summary>
            [PropertyArticleItemsValues(135, "LABEL_SCR_0000008A", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public NameImagePair[] URBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                // The branches follow the same rule as the material lists: null, one criterion, or
                // the first two of several.
                if (Criteria == null)
                    return this.mArticleFactoryURBranch_DC_EndTeeSection.CreateCollection();
                else if (Criteria.Length == 1)
                    return this.mArticleFactoryURBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
                return this.mArticleFactoryURBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// The list for id 138 uses its own steel-only factory, separate from the end tee
            /// connector material list, but filtered the same way.
            /// </summary>
            [PropertyArticleItemsValues(138, "LABEL_SCR_0000008B", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public NameImagePair[] URBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryURBranch_DC_EndPlateMaterial.CreateCollection();
                else if (Criteria.Length == 1)
                    return this.mArticleFactoryURBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                // Two or more criteria reach this line; only Criteria[0] and Criteria[1] are
                // passed on.
                return this.mArticleFactoryURBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
        }
    }
}
