/*
 * Presents part of a gusset-plate connection's input fields as three nested zone view models, each
 * a RegionZoneViewModel that keeps no field values of its own. Every property getter reads
 * straight from mConnection, and every setter writes back and calls NotifyPropertiesChanged only
 * when the new value differs from the stored one. Visibility flags and the zone-level
 * IsAnyDataActive checks pass mConnection.IsActive the same numeric ids used in the Property
 * attributes, so an id must match in all of these places. Dropdown content for material, section,
 * weld and bolt fields comes from ArticleCollectionFactory instances built once in each zone
 * constructor over the database collections. Some of these factories are narrowed to steel
 * materials or to tee or angle shapes.
 */
using System;

using Bentley.Structural.Units;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using General.Core;
using General.DesktopControls.PropertyEditor;

using NZSConnectionDesign;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;

using SteelFrameConnectionElements;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone9 : RegionZoneViewModel
        {
            /// <summary>
            /// Id 90 is the key shared by this Property attribute, the PropertyVisible attribute
            /// below and the IsActive call; changing one of them without the others detaches the
            /// field from its visibility.
            /// </summary>
            [Property(90, nameof(NZSStrings.LABEL_CAR_00000077), typeof(NZSStrings), OrderIndex = 7, Html = "FilletWeldsAS", IsLeading = false)]

            //Weld Size Label
            [QuantitySpecifications("3.0 mm")]
            public Quantity UChordCnx_DW_BP_welds_Weld_Size
            {
                // The getter returns the connection's current value on each read, so edits made to
                // the connection elsewhere show up on the next read with no view-model copy to
                // refresh.
                get { return mConnection.UChordCnx_DW_BP_welds_Weld_Size; }

                set
                {
                    // Returning early on an equal value skips both the write and
                    // NotifyPropertiesChanged, so assigning the value already held raises no
                    // change notification.
                    if (mConnection.UChordCnx_DW_BP_welds_Weld_Size == value) return;

                    mConnection.UChordCnx_DW_BP_welds_Weld_Size = value;

                    // The notification is raised only after the connection holds the new value, so
                    // anything that reads back in response sees the update.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is recomputed from IsActive(90) on every read rather than cached, so it
            /// follows whatever state the connection reports at that moment.
            /// </summary>
            [PropertyVisible(90)]
            public bool IsVisibleUChordCnx_DW_BP_welds_Weld_Size => mConnection.IsActive(90);
        }

        // Plate Dimensions Label
        [PropertyGroup("LABEL_SER_00000071", typeof(NZSStrings), 0, 5)]
        // Force Transfer Mechanism Label
        [PropertyGroup("LABEL_SER_00000092", typeof(NZSStrings), 6, 7)]

        private class GussetPlateTGB_VM_Zone10 : RegionZoneViewModel
        {
            /// <summary>
            /// Zone holding the lower gusset plate fields (IDs 91 to 98) and the lower chord weld
            /// lists.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            /// <summary>
            /// Kept after construction because the material filter lambda below captures it and
            /// looks up each candidate item in mDatabase.Materials every time the filter runs.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// There is one factory per article-backed field in this zone: the material list for
            /// property 92 and the weld list for property 97.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_GussetPlate_Material;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLChordCnx_DW_BP_welds_Weld;

            /// <summary>
            /// Both factories are created here, once per zone instance, and are reused for every
            /// later dropdown request.
            /// </summary>
            public GussetPlateTGB_VM_Zone10(NZSConnectionDesign.Connections.IGussetPlateTGB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The predicate receives an item key, indexes mDatabase.Materials with it and
                // keeps the entry only when its MaterialType is Steel, so the plate material list
                // offers steel materials alone.
                mArticleFactoryLBranch_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, ((Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }));
                // No predicate is passed for welds, unlike the material factory above, so this
                // code does not narrow the weld list by any test.
                mArticleFactoryLChordCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// The zone counts as having data if any of its eight properties (IDs 91 to 98) is
            /// active. A property added to this zone needs its id added here too, or the zone may
            /// hide while that field is live.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The || chain stops at the first active id, so with 91 active only one IsActive
                // call is made; when all eight ids are inactive, all eight are checked and the
                // result is false.
                return (mConnection.IsActive(91) || mConnection.IsActive(92) || mConnection.IsActive(93) || mConnection.IsActive(94) || mConnection.IsActive(95) || mConnection.IsActive(96) || mConnection.IsActive(97) || mConnection.IsActive(98));
            }

            /// <summary>
            /// Id 92 matches the Property attribute on LBranch_GussetPlate_Material, which pairs
            /// this method with that field's dropdown.
            /// </summary>
            [PropertyArticleItemsValues(92, nameof(NZSStrings.LABEL_CAR_0000003A), typeof(NZSStrings))]
            public NameImagePair[] LBranch_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                // Criteria selects the CreateCollection overload. A null array calls it with no
                // arguments and a one-element array passes Criteria[0]. Two or more elements pass
                // only the first two, so for { "a", "b", "c" } just "a" and "b" reach the factory.
                if (Criteria == null) return mArticleFactoryLBranch_GussetPlate_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLBranch_GussetPlate_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryLBranch_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 97 pairs this list with LChordCnx_DW_BP_welds_Weld, and the Criteria dispatch
            /// below works the same way as for the material list.
            /// </summary>
            [PropertyArticleItemsValues(97, nameof(NZSStrings.LABEL_CAR_0000003E), typeof(NZSStrings))]
            public NameImagePair[] LChordCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLChordCnx_DW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLChordCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryLChordCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }


            //Thickness Label
            [Property(91, nameof(NZSStrings.LABEL_SER_00000046), typeof(NZSStrings), OrderIndex = 0, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LBranch_GussetPlate_t
            {
                get { return mConnection.LBranch_GussetPlate_t; }

                set
                {
                    // For Quantity values the test uses the == operator of Quantity, so that type,
                    // not this setter, decides whether two quantities count as equal.
                    if (mConnection.LBranch_GussetPlate_t == value) return;

                    mConnection.LBranch_GussetPlate_t = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(91)]
            public bool IsVisibleLBranch_GussetPlate_t => mConnection.IsActive(91);


            //Material Label
            [Property(92, nameof(NZSStrings.LABEL_CAR_0000001A), typeof(NZSStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LBranch_GussetPlate_Material
            {
                get { return mConnection.LBranch_GussetPlate_Material; }

                set
                {
                    // String == in C# compares by ordinal value, so a change in letter case alone
                    // still counts as different and triggers the write and the notification.
                    if (mConnection.LBranch_GussetPlate_Material == value) return;

                    mConnection.LBranch_GussetPlate_Material = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(92)]
            public bool IsVisibleLBranch_GussetPlate_Material => mConnection.IsActive(92);


            //Type Label
            [Property(93, nameof(NZSStrings.LABEL_CAR_000000A7), typeof(NZSStrings), OrderIndex = 2, Html = "PlateComponentType", IsLeading = false)]
            public int LGussetPlateType
            {
                // Convert.ToInt32 on the enum yields its underlying numeric value, which is the
                // same int that the list entries below use as their keys.
                get { return Convert.ToInt32(mConnection.LGussetPlateType); }

                set
                {
                    // The incoming int is cast to PlateComponentType so that the comparison and
                    // the stored value are both in the enum type the connection uses.
                    if ((PlateComponentType)value == mConnection.LGussetPlateType) return;

                    mConnection.LGussetPlateType = (PlateComponentType)value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The keys are the int values of PlateComponentType.Plate and EndPlate, matching the
            /// int-typed property above; the array is rebuilt on every read of
            /// LGussetPlateTypeList.
            /// </summary>
            [PropertyValues(93)]
            public DisplayedKeyValuePair<int>[] LGussetPlateTypeList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>((int)PlateComponentType.Plate, NZSStrings.DROPDOWN_CAR_00000045),
                new DisplayedKeyValuePair<int>((int)PlateComponentType.EndPlate, NZSStrings.DROPDOWN_CAR_00000046),
            };

            /// <summary>
            /// Like every other visibility flag here, this one reuses the id of its Property
            /// attribute, 93, so the type dropdown shows and hides with IsActive(93).
            /// </summary>
            [PropertyVisible(93)]
            public bool IsVisibleLGussetPlateType => mConnection.IsActive(93);


            //Vertical Length Label
            [Property(94, nameof(NZSStrings.LABEL_SER_0000008C), typeof(NZSStrings), OrderIndex = 3, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("400 mm")]
            public Quantity LBranch_GussetPlate_VerLength
            {
                get { return mConnection.LBranch_GussetPlate_VerLength; }

                set
                {
                    if (mConnection.LBranch_GussetPlate_VerLength == value) return;

                    mConnection.LBranch_GussetPlate_VerLength = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(94)]
            public bool IsVisibleLBranch_GussetPlate_VerLength => mConnection.IsActive(94);


            //Horizontal Length Label
            [Property(95, nameof(NZSStrings.LABEL_SER_0000008D), typeof(NZSStrings), OrderIndex = 4, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("400 mm")]
            public Quantity LBranch_GussetPlate_HorLength
            {
                get { return mConnection.LBranch_GussetPlate_HorLength; }

                set
                {
                    if (mConnection.LBranch_GussetPlate_HorLength == value) return;

                    mConnection.LBranch_GussetPlate_HorLength = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(95)]
            public bool IsVisibleLBranch_GussetPlate_HorLength => mConnection.IsActive(95);


            //WPY Label
            [Property(96, nameof(NZSStrings.LABEL_SER_0000008E), typeof(NZSStrings), OrderIndex = 5, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Quantity LBranch_GussetPlate_WPY
            {
                get { return mConnection.LBranch_GussetPlate_WPY; }

                set
                {
                    if (mConnection.LBranch_GussetPlate_WPY == value) return;

                    mConnection.LBranch_GussetPlate_WPY = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(96)]
            public bool IsVisibleLBranch_GussetPlate_WPY => mConnection.IsActive(96);


            //Weld Label
            [Property(97, nameof(NZSStrings.LABEL_CAR_0000010D), typeof(NZSStrings), OrderIndex = 6, Html = "FilletWeldsAS", IsLeading = false)]
            public string LChordCnx_DW_BP_welds_Weld
            {
                get { return mConnection.LChordCnx_DW_BP_welds_Weld; }

                set
                {
                    if (mConnection.LChordCnx_DW_BP_welds_Weld == value) return;

                    mConnection.LChordCnx_DW_BP_welds_Weld = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(97)]
            public bool IsVisibleLChordCnx_DW_BP_welds_Weld => mConnection.IsActive(97);


            //Weld Size Label
            [Property(98, nameof(NZSStrings.LABEL_CAR_00000077), typeof(NZSStrings), OrderIndex = 7, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LChordCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.LChordCnx_DW_BP_welds_Weld_Size; }

                set
                {
                    if (mConnection.LChordCnx_DW_BP_welds_Weld_Size == value) return;

                    mConnection.LChordCnx_DW_BP_welds_Weld_Size = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Property 98 carries OrderIndex 7, which places it in the second PropertyGroup range
            /// (6 to 7) of this zone together with the weld list at OrderIndex 6.
            /// </summary>
            [PropertyVisible(98)]
            public bool IsVisibleLChordCnx_DW_BP_welds_Weld_Size => mConnection.IsActive(98);
        }

        // Plate Dimension Label
        [PropertyGroup("LABEL_CAR_00000037", typeof(NZSStrings), 0, 48)]
        // Design Capacity Label
        [PropertyGroup("LABEL_JOA_00000011", typeof(NZSStrings), 49, 60)]
        // Force Transfer Mechanism Label
        [PropertyGroup("LABEL_JOA_00000012", typeof(NZSStrings), 61, 74)]

        private partial class GussetPlateTGB_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// Zone holding properties with IDs 99 to 173, grouped by OrderIndex into Plate
            /// Dimension (0 to 48), Design Capacity (49 to 60) and Force Transfer Mechanism (61 to
            /// 74).
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            /// <summary>
            /// Captured by the filter lambdas built in the constructor; each lambda indexes
            /// mDatabase.Materials or mDatabase.Sections by item key whenever it runs.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// There are fourteen factories in total: six over materials, two over sections, three
            /// over welds and three over bolts.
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
            /// All fourteen factories are built here up front, whether or not their fields are
            /// active, and the same instance serves every later request for that field's list.
            /// </summary>
            public GussetPlateTGB_VM_Zone11(NZSConnectionDesign.Connections.IGussetPlateTGB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The six material factories in this zone all use the same steel-only predicate,
                // so each material dropdown offers the same set of materials.
                mArticleFactoryURBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, ((Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }));
                // End tee sections are limited to tee shapes, while claw angles are
                // limited to angles.
                mArticleFactoryURBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, ((Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.T; }));
                mArticleFactoryURBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, ((Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }));
                mArticleFactoryURBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, ((Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }));
                // The weld and bolt factories get no predicate, so this code does not narrow their
                // lists.
                mArticleFactoryURBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryURBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryURBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, ((Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }));
                mArticleFactoryURBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryURBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryURBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, ((Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.L; }));
                mArticleFactoryURBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, ((Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }));
                mArticleFactoryURBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryURBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, ((Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }));
                mArticleFactoryURBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }

            /// <summary>
            /// Ids 99 through 173 are tested as one contiguous run of 75 calls, the same count as
            /// the OrderIndex slots 0 to 74 covered by the group attributes. A new field whose id
            /// is left out of this chain does not by itself keep the zone shown.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Evaluation stops at the first active id, so when 99 is active only a single call
                // is made; the full 75 calls happen only when the result is false.
                return (mConnection.IsActive(99) || mConnection.IsActive(100) || mConnection.IsActive(101) || mConnection.IsActive(102) || mConnection.IsActive(103) || mConnection.IsActive(104) || mConnection.IsActive(105) || mConnection.IsActive(106) || mConnection.IsActive(107) || mConnection.IsActive(108) || mConnection.IsActive(109) || mConnection.IsActive(110) || mConnection.IsActive(111) || mConnection.IsActive(112) || mConnection.IsActive(113) || mConnection.IsActive(114) || mConnection.IsActive(115) || mConnection.IsActive(116) || mConnection.IsActive(117) || mConnection.IsActive(118) || mConnection.IsActive(119) || mConnection.IsActive(120) || mConnection.IsActive(121) || mConnection.IsActive(122) || mConnection.IsActive(123) || mConnection.IsActive(124) || mConnection.IsActive(125) || mConnection.IsActive(126) || mConnection.IsActive(127) || mConnection.IsActive(128) || mConnection.IsActive(129) || mConnection.IsActive(130) || mConnection.IsActive(131) || mConnection.IsActive(132) || mConnection.IsActive(133) || mConnection.IsActive(134) || mConnection.IsActive(135) || mConnection.IsActive(136) || mConnection.IsActive(137) || mConnection.IsActive(138) || mConnection.IsActive(139) || mConnection.IsActive(140) || mConnection.IsActive(141) || mConnection.IsActive(142) || mConnection.IsActive(143) || mConnection.IsActive(144) || mConnection.IsActive(145) || mConnection.IsActive(146) || mConnection.IsActive(147) || mConnection.IsActive(148) || mConnection.IsActive(149) || mConnection.IsActive(150) || mConnection.IsActive(151) || mConnection.IsActive(152) || mConnection.IsActive(153) || mConnection.IsActive(154) || mConnection.IsActive(155) || mConnection.IsActive(156) || mConnection.IsActive(157) || mConnection.IsActive(158) || mConnection.IsActive(159) || mConnection.IsActive(160) || mConnection.IsActive(161) || mConnection.IsActive(162) || mConnection.IsActive(163) || mConnection.IsActive(164) || mConnection.IsActive(165) || mConnection.IsActive(166) || mConnection.IsActive(167) || mConnection.IsActive(168) || mConnection.IsActive(169) || mConnection.IsActive(170) || mConnection.IsActive(171) || mConnection.IsActive(172) || mConnection.IsActive(173));
            }


            /// <summary>
            /// Id 105 pairs this list with its material property, and it shares the material label
            /// key with the plate material list in Zone10.
            /// </summary>
            [PropertyArticleItemsValues(105, nameof(NZSStrings.LABEL_CAR_0000003A), typeof(NZSStrings))]
            public NameImagePair[] URBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                // The same Criteria dispatch as in Zone10 applies: null, one element, or only the
                // first two elements.
                if (Criteria == null) return mArticleFactoryURBranch_DC_EndTeeConnectorMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Choices for property 106, limited to tee sections by the factory filter.
            /// </summary>
            [PropertyArticleItemsValues(106, nameof(NZSStrings.LABEL_CAR_00000039), typeof(NZSStrings))]
            public NameImagePair[] URBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                // Criteria are routed to the tee-section factory in the same three ways as for the
                // material lists.
                if (Criteria == null) return mArticleFactoryURBranch_DC_EndTeeSection.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 109 is a separate material field with its own factory instance, although its
            /// predicate is identical to the one behind property 105.
            /// </summary>
            [PropertyArticleItemsValues(109, nameof(NZSStrings.LABEL_CAR_0000003A), typeof(NZSStrings))]
            public NameImagePair[] URBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                // The end plate material list uses the same dispatch, so for { "x" } the factory
                // receives only "x".
                if (Criteria == null) return mArticleFactoryURBranch_DC_EndPlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
        }
    }
}
