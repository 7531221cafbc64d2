/*
 * Exposes one zone of a connection's branch settings, for direct, claw and splice parts, as rows
 * in a property editor, backed by the model held in mConnection. Each editable property carries a
 * numeric ID in its Property attribute. Its getter reads the model and its setter writes only a
 * changed value, then calls NotifyPropertiesChanged. A sibling IsVisible property passes the same
 * ID to mConnection.IsActive, so the model decides which rows appear, and PropertyValues lists
 * supply dropdown choices keyed by the enum's int value. The ArticleContent methods fill catalogue
 * pickers from the mArticleFactory fields, filtered by up to two criteria strings.
 */
#region ********** USINGS **********

using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using CSAConnectionDesign;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using System.Diagnostics.CodeAnalysis;

#endregion

namespace CSAConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region ********** RELATIONSHIPS **********

        private partial class GussetPlateTGB_VM_Zone11 : RegionZoneViewModel
        {
            #region ********** PROPERTIES **********

            /// <summary>
            /// Supplies the choices for a catalogue picker by passing the caller's criteria through
            /// to the matching article factory. The overload depends on the array: null asks for
            /// the unfiltered collection, two or more entries use only the first two, and a single
            /// entry uses one filter. For example, { "A", "B", "C" } calls CreateCollection("A",
            /// "B") and drops "C". Every ArticleContent method below follows this same three-way
            /// dispatch, each with its own factory field.
            /// </summary>
            [PropertyArticleItemsValues(131, "LABEL_DEP_00000051", typeof(CSAStrings))]/*Weld CSA*/
            public NameImagePair[] URBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                // A null array is a valid request and means no filtering. It must be tested before
                // Length, which would throw on null.
                if (Criteria == null)
                {
                    return mArticleFactoryURBranch_DC_TieRod_Weld.CreateCollection();
                }

                // Only the first two entries are forwarded, so extra criteria have no effect on
                // the result.
                if (Criteria.Length > 1)
                {
                    return mArticleFactoryURBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }

                // Reached with exactly one entry. An empty array also lands here, and indexing
                // Criteria[0] then throws IndexOutOfRangeException.
                return mArticleFactoryURBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Same dispatch as the tie-rod weld picker above, but backed by
            /// mArticleFactoryURBranch_DC_Weld. Two methods here carry the same label key with
            /// different IDs, 131 and 138, so the ID, not the label, tells them apart.
            /// </summary>
            [PropertyArticleItemsValues(138, "LABEL_DEP_00000051", typeof(CSAStrings))]/*Weld CSA*/
            public NameImagePair[] URBranch_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBranch_DC_Weld.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryURBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryURBranch_DC_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Angle choices for the claw come from mArticleFactoryURBranch_Claw_Angle, using the
            /// same null, one or two criteria rules.
            /// </summary>
            [PropertyArticleItemsValues(141, "LABEL_DEP_0000004C", typeof(CSAStrings))]/*Angle CSA*/
            public NameImagePair[] URBranch_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBranch_Claw_Angle.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryURBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryURBranch_Claw_Angle.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Material choices for the claw. The label key is shared with the splice material
            /// picker at ID 153, while the factory fields are separate.
            /// </summary>
            [PropertyArticleItemsValues(142, "LABEL_DEP_0000004D", typeof(CSAStrings))]/*Material CSA*/
            public NameImagePair[] URBranch_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBranch_Claw_Material.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryURBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryURBranch_Claw_Material.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Bolt choices for the claw, dispatched to mArticleFactoryURBranch_Claw_Bolts_bolt
            /// using the same criteria handling.
            /// </summary>
            [PropertyArticleItemsValues(144, "LABEL_DEP_00000030", typeof(CSAStrings))]/*Bolts CSA*/
            public NameImagePair[] URBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBranch_Claw_Bolts_bolt.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryURBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryURBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Material choices for the splice, backed by a different factory field than the claw
            /// material picker at ID 142.
            /// </summary>
            [PropertyArticleItemsValues(153, "LABEL_DEP_0000004D", typeof(CSAStrings))]/*Material CSA*/
            public NameImagePair[] URBranch_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBranch_Splice_Material.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryURBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryURBranch_Splice_Material.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Bolt choices for the splice. It repeats the claw bolt method exactly, only swapping
            /// the factory field.
            /// </summary>
            [PropertyArticleItemsValues(154, "LABEL_DEP_00000030", typeof(CSAStrings))]/*Bolts CSA*/
            public NameImagePair[] URBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBranch_Splice_Bolts_bolt.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryURBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryURBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Bolted-or-welded selector, shown in the editor as an int and stored in the model as
            /// ConnectionTypes. OrderIndex places it first in this zone. The indices run 0 to 23 in
            /// declaration order across the zone's rows.
            /// </summary>
            [Property(95, "LABEL_DEP_0000002F", typeof(CSAStrings), OrderIndex = 0, Html = "BoltedWelded", IsLeading = false)]
            public int URBranch_DC_Welded
            {
                // Convert.ToInt32 turns the enum into its underlying integer, which matches the
                // keys built in URBranch_DC_WeldedList.
                get => Convert.ToInt32(mConnection.URBranch_DC_Welded);
                set
                {
                    // The int is cast to ConnectionTypes before comparing. A repeated value
                    // returns early, so no change notice is raised for a no-op set.
                    if (mConnection.URBranch_DC_Welded == (ConnectionTypes)value)
                    {
                        return;
                    }

                    // Any int casts to the enum without error, even one outside the dropdown list,
                    // so the model receives whatever value the editor sends.
                    mConnection.URBranch_DC_Welded = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This list is built anew on each read. Its keys are the enum values cast to int, so
            /// the selected key equals what the URBranch_DC_Welded getter returns.
            /// </summary>
            [PropertyValues(95)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_WeldedList =>
                    new[]
                    {
                        new DisplayedKeyValuePair<int>((Int32)ConnectionTypes.Bolted, CSAStrings.DROPDOWN_DEP_0000000A),/*Bolted*/
                        new DisplayedKeyValuePair<int>((Int32)ConnectionTypes.Welded, CSAStrings.DROPDOWN_DEP_0000000B),/*Welded*/
                    };

            /// <summary>
            /// Visibility is not cached. It asks mConnection.IsActive(95) on every read, so a model
            /// change shows up the next time the editor reads this property.
            /// </summary>
            [PropertyVisible(95)]
            public Boolean IsVisibleURBranch_DC_Welded => mConnection.IsActive(95);

            /// <summary>
            /// Choice of hollow-section end connection, stored as HollowSectionEndConnectionType
            /// and shown through the int list at ID 96.
            /// </summary>
            [Property(96, "LABEL_SER_0000004D", typeof(CSAStrings), OrderIndex = 1, Html = "EndConnectionType", IsLeading = false)]
            public int URBranch_DC_EndConnectionType
            {
                get => Convert.ToInt32(mConnection.URBranch_DC_EndConnectionType);
                set
                {
                    // The comparison is made on the enum, so setting the same selection again does
                    // not call NotifyPropertiesChanged.
                    if (mConnection.URBranch_DC_EndConnectionType == (HollowSectionEndConnectionType)value)
                    {
                        return;
                    }

                    mConnection.URBranch_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Seven options whose keys come from HollowSectionEndConnectionType. Their display
            /// text comes from the CSAStrings resources, not from the enum names.
            /// </summary>
            [PropertyValues(96)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_EndConnectionTypeList =>
                    new[]
                    {
                        new DisplayedKeyValuePair<int>((Int32)HollowSectionEndConnectionType.None,CSAStrings.DROPDOWN_MAR_00000007),/*None*/
                        new DisplayedKeyValuePair<int>((Int32)HollowSectionEndConnectionType.HSSFlattened,CSAStrings.DROPDOWN_SER_00000016),/*HSS Flattened*/
                        new DisplayedKeyValuePair<int>((Int32)HollowSectionEndConnectionType.TeeWithCoverPlates,CSAStrings.DROPDOWN_SER_00000017),/*Square HSS (Flattened)*/
                        new DisplayedKeyValuePair<int>((Int32)HollowSectionEndConnectionType.Direct,CSAStrings.DROPDOWN_SER_00000005),/*Direct*/
                        new DisplayedKeyValuePair<int>((Int32)HollowSectionEndConnectionType.SlottedWithForkPlates,CSAStrings.DROPDOWN_SER_00000018),/*Double Angle*/
                        new DisplayedKeyValuePair<int>((Int32)HollowSectionEndConnectionType.SlottedWithCoverPlates,CSAStrings.DROPDOWN_SER_00000019),/*Single Angle*/
                        new DisplayedKeyValuePair<int>((Int32)HollowSectionEndConnectionType.Flattened,CSAStrings.DROPDOWN_SER_0000001A),/*End Tee*/
                    };

            /// <summary>
            /// Row 96 appears only while the model reports ID 96 as active.
            /// </summary>
            [PropertyVisible(96)]
            public Boolean IsVisibleURBranch_DC_EndConnectionType => mConnection.IsActive(96);

            /// <summary>
            /// Setback quantity. It is the only row in this zone with IsLeading set to true, and
            /// its QuantitySpecifications argument is "20 mm".
            /// </summary>
            [Property(97, "LABEL_DEP_0000001E", typeof(CSAStrings), OrderIndex = 2, Html = "SetbackCBB", IsLeading = true), QuantitySpecifications("20 mm")]
            public Quantity URBranch_s
            {
                get => mConnection.URBranch_s;
                set
                {
                    // The current model value is compared with the incoming Quantity, and only a
                    // different value is written and notified.
                    if (mConnection.URBranch_s == value)
                    {
                        return;
                    }

                    mConnection.URBranch_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(97)]
            public Boolean IsVisibleURBranch_s => mConnection.IsActive(97);

            /// <summary>
            /// Toggle stored directly as a bool on the model, with no conversion between editor and
            /// model.
            /// </summary>
            [Property(98, "LABEL_SER_0000004B", typeof(CSAStrings), OrderIndex = 3, Html = "GussetAngles", IsLeading = false)]
            public Boolean URBranch_WithAngles
            {
                get => mConnection.URBranch_WithAngles;
                set
                {
                    if (mConnection.URBranch_WithAngles == value)
                    {
                        return;
                    }

                    mConnection.URBranch_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(98)]
            public Boolean IsVisibleURBranch_WithAngles => mConnection.IsActive(98);


            /// <summary>
            /// Second bool toggle, separate from URBranch_WithAngles. Each writes its own model
            /// field, and their visibility comes from IDs 98 and 99.
            /// </summary>
            [Property(99, "LABEL_SER_0000004C", typeof(CSAStrings), OrderIndex = 4, Html = "GussetSplices", IsLeading = false)]
            public Boolean URBranch_WithPlates
            {
                get => mConnection.URBranch_WithPlates;
                set
                {
                    if (mConnection.URBranch_WithPlates == value)
                    {
                        return;
                    }

                    mConnection.URBranch_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(99)]
            public Boolean IsVisibleURBranch_WithPlates => mConnection.IsActive(99);

            /// <summary>
            /// Uses the shared EndConnectionType help page. IDs 100–104 describe the end tee, and
            /// which of them show is decided by the model.
            /// </summary>
            [Property(100, "LABEL_SER_0000004E", typeof(CSAStrings), OrderIndex = 5, Html = "EndConnectionType", IsLeading = false)]
            public int URBranch_DC_EndTeeConnectorType
            {
                get => Convert.ToInt32(mConnection.URBranch_DC_EndTeeConnectorType);
                set
                {
                    if (mConnection.URBranch_DC_EndTeeConnectorType == (EndTeeConnectorType)value)
                    {
                        return;
                    }

                    mConnection.URBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two end-tee connector options, keyed by the int value of EndTeeConnectorType to
            /// match the getter's Convert.ToInt32 result.
            /// </summary>
            [PropertyValues(100)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_EndTeeConnectorTypeList =>
                    new[]
                    {
                        new DisplayedKeyValuePair<int>((Int32)EndTeeConnectorType.Rolled ,CSAStrings.DROPDOWN_SER_00000006),/*Plate End*/
                        new DisplayedKeyValuePair<int>((Int32)EndTeeConnectorType.Builtup, CSAStrings.DROPDOWN_SER_00000007),/*'SHS' End*/

                    };

            [PropertyVisible(100)]
            public Boolean IsVisibleURBranch_DC_EndTeeConnectorType => mConnection.IsActive(100);

            /// <summary>
            /// Material name kept as a string on the model. Row 105 has the same label key and the
            /// same MaterialCSA page but writes a different field.
            /// </summary>
            [Property(101, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 6, Html = "MaterialCSA", IsLeading = false)]/*Material CSA*/
            public String URBranch_DC_EndTeeConnectorMaterial
            {
                get => mConnection.URBranch_DC_EndTeeConnectorMaterial;
                set
                {
                    if (mConnection.URBranch_DC_EndTeeConnectorMaterial == value)
                    {
                        return;
                    }

                    mConnection.URBranch_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(101)]
            public Boolean IsVisibleURBranch_DC_EndTeeConnectorMaterial => mConnection.IsActive(101);

            /// <summary>
            /// Section name for the end tee, stored as a string. Equal strings skip the write and
            /// the notice.
            /// </summary>
            [Property(102, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 7, Html = "SectionTEN", IsLeading = false)]
            public String URBranch_DC_EndTeeSection
            {
                get => mConnection.URBranch_DC_EndTeeSection;
                set
                {
                    if (mConnection.URBranch_DC_EndTeeSection == value)
                    {
                        return;
                    }

                    mConnection.URBranch_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(102)]
            public Boolean IsVisibleURBranch_DC_EndTeeSection => mConnection.IsActive(102);

            /// <summary>
            /// "10 mm" is the default tee plate thickness. IDs 103 and 104 are separate
            /// thicknesses, for the tee plate and the flange plate.
            /// </summary>
            [Property(103, "LABEL_SER_0000004F", typeof(CSAStrings), OrderIndex = 8, Html = "EndConnectionType", IsLeading = false), QuantitySpecifications("10 mm")]
            public Quantity URBranch_DC_EndTeePlateThickness
            {
                get => mConnection.URBranch_DC_EndTeePlateThickness;
                set
                {
                    if (mConnection.URBranch_DC_EndTeePlateThickness == value)
                    {
                        return;
                    }

                    mConnection.URBranch_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(103)]
            public Boolean IsVisibleURBranch_DC_EndTeePlateThickness => mConnection.IsActive(103);

            /// <summary>
            /// Flange plate thickness with a "12 mm" quantity specification. Row 103's tee plate
            /// thickness uses "10 mm".
            /// </summary>
            [Property(104, "LABEL_SER_00000050", typeof(CSAStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false), QuantitySpecifications("12 mm")]
            public Quantity URBranch_DC_EndFlangePlateThickness
            {
                get => mConnection.URBranch_DC_EndFlangePlateThickness;
                set
                {
                    if (mConnection.URBranch_DC_EndFlangePlateThickness == value)
                    {
                        return;
                    }

                    mConnection.URBranch_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(104)]
            public Boolean IsVisibleURBranch_DC_EndFlangePlateThickness => mConnection.IsActive(104);

            /// <summary>
            /// End plate material. This row shares its label key with row 101 but stores
            /// URBranch_DC_EndPlateMaterial.
            /// </summary>
            [Property(105, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 10, Html = "MaterialCSA", IsLeading = false)]/*Material CSA*/
            public String URBranch_DC_EndPlateMaterial
            {
                get => mConnection.URBranch_DC_EndPlateMaterial;
                set
                {
                    if (mConnection.URBranch_DC_EndPlateMaterial == value)
                    {
                        return;
                    }

                    mConnection.URBranch_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(105)]
            public Boolean IsVisibleURBranch_DC_EndPlateMaterial => mConnection.IsActive(105);

            /// <summary>
            /// End plate thickness quantity with a "10 mm" specification. It points to the
            /// EndConnectionType help page, like most of the end-detail rows here.
            /// </summary>
            [Property(106, "LABEL_DEP_00000105", typeof(CSAStrings), OrderIndex = 11, Html = "EndConnectionType", IsLeading = false), QuantitySpecifications("10 mm")]
            public Quantity URBranch_DC_EndPlateThickness
            {
                get => mConnection.URBranch_DC_EndPlateThickness;
                set
                {
                    if (mConnection.URBranch_DC_EndPlateThickness == value)
                    {
                        return;
                    }

                    mConnection.URBranch_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(106)]
            public Boolean IsVisibleURBranch_DC_EndPlateThickness => mConnection.IsActive(106);

            /// <summary>
            /// Cover plate material. Its label key differs from the other two material rows, but it
            /// uses the same MaterialCSA page.
            /// </summary>
            [Property(107, "LABEL_SER_0000007A", typeof(CSAStrings), OrderIndex = 12, Html = "MaterialCSA", IsLeading = false)]/*Material CSA*/
            public String URBranch_DC_CoverPlatesMaterial
            {
                get => mConnection.URBranch_DC_CoverPlatesMaterial;
                set
                {
                    if (mConnection.URBranch_DC_CoverPlatesMaterial == value)
                    {
                        return;
                    }

                    mConnection.URBranch_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(107)]
            public Boolean IsVisibleURBranch_DC_CoverPlatesMaterial => mConnection.IsActive(107);

            /// <summary>
            /// Gap between cover plates at the splice, stored as a Quantity with a "10 mm"
            /// specification.
            /// </summary>
            [Property(108, "LABEL_SER_0000007B", typeof(CSAStrings), OrderIndex = 13, Html = "EndConnectionType", IsLeading = false), QuantitySpecifications("10 mm")]
            public Quantity URBranch_DC_CoverPlatesSpliceGap
            {
                get => mConnection.URBranch_DC_CoverPlatesSpliceGap;
                set
                {
                    if (mConnection.URBranch_DC_CoverPlatesSpliceGap == value)
                    {
                        return;
                    }

                    mConnection.URBranch_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(108)]
            public Boolean IsVisibleURBranch_DC_CoverPlatesSpliceGap => mConnection.IsActive(108);

            /// <summary>
            /// Cover plate thickness, a separate model field from the splice gap at ID 108,
            /// although both share the "10 mm" specification.
            /// </summary>
            [Property(109, "LABEL_SER_0000007C", typeof(CSAStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false), QuantitySpecifications("10 mm")]
            public Quantity URBranch_DC_CoverPlatesThickness
            {
                get => mConnection.URBranch_DC_CoverPlatesThickness;
                set
                {
                    if (mConnection.URBranch_DC_CoverPlatesThickness == value)
                    {
                        return;
                    }

                    mConnection.URBranch_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(109)]
            public Boolean IsVisibleURBranch_DC_CoverPlatesThickness => mConnection.IsActive(109);

            /// <summary>
            /// End weld chosen as a string, described by the FilletWeldsCSA help page that rows
            /// 111, 113 and 114 also use.
            /// </summary>
            [Property(110, "LABEL_DEP_00000089", typeof(CSAStrings), OrderIndex = 15, Html = "FilletWeldsCSA", IsLeading = false)]
            public String URBranch_DC_EndWeld
            {
                get => mConnection.URBranch_DC_EndWeld;
                set
                {
                    if (mConnection.URBranch_DC_EndWeld == value)
                    {
                        return;
                    }

                    mConnection.URBranch_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(110)]
            public Boolean IsVisibleURBranch_DC_EndWeld => mConnection.IsActive(110);

            /// <summary>
            /// End weld size with a "6 mm" quantity specification. The same value is given to the
            /// stem-to-flange weld size at ID 113.
            /// </summary>
            [Property(111, "LABEL_CAR_00000029", typeof(CSAStrings), OrderIndex = 16, Html = "FilletWeldsCSA", IsLeading = false), QuantitySpecifications("6 mm")]
            public Quantity URBranch_DC_EndWeldSize
            {
                get => mConnection.URBranch_DC_EndWeldSize;
                set
                {
                    if (mConnection.URBranch_DC_EndWeldSize == value)
                    {
                        return;
                    }

                    mConnection.URBranch_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(111)]
            public Boolean IsVisibleURBranch_DC_EndWeldSize => mConnection.IsActive(111);

            /// <summary>
            /// Weld type is the only row in this zone whose Property attribute sets no Html page.
            /// </summary>
            [Property(112, "LABEL_SER_0000007F", typeof(CSAStrings), OrderIndex = 17, IsLeading = false)]
            public int URBranch_DC_EndWeldType
            {
                // The model stores a WeldTypeDraw, and the editor sees its integer value through
                // Convert.ToInt32.
                get => Convert.ToInt32(mConnection.URBranch_DC_EndWeldType);
                set
                {
                    if (mConnection.URBranch_DC_EndWeldType == (WeldTypeDraw)value)
                    {
                        return;
                    }

                    mConnection.URBranch_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two options keyed by WeldTypeDraw.Continuous and WeldTypeDraw.FullPenetration cast
            /// to int. Their text comes from the CSAStrings dropdown resources.
            /// </summary>
            [PropertyValues(112)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_EndWeldTypeList =>
                    new[]
                    {
                        new DisplayedKeyValuePair<int>((Int32)WeldTypeDraw.Continuous,CSAStrings.DROPDOWN_DEP_00000030),/*Continuous*/
                        new DisplayedKeyValuePair<int>((Int32)WeldTypeDraw.FullPenetration,CSAStrings.DROPDOWN_DEP_00000031),/*Intermittent*/
                    };

            [PropertyVisible(112)]
            public Boolean IsVisibleURBranch_DC_EndWeldType => mConnection.IsActive(112);

            /// <summary>
            /// Weld size between the end tee stem and flange, a separate model field from the end
            /// weld size at ID 111.
            /// </summary>
            [Property(113, "LABEL_SER_00000052", typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false), QuantitySpecifications("6 mm")]
            public Quantity URBranch_DC_EndTeeStemFlangeWeldSize
            {
                get => mConnection.URBranch_DC_EndTeeStemFlangeWeldSize;
                set
                {
                    if (mConnection.URBranch_DC_EndTeeStemFlangeWeldSize == value)
                    {
                        return;
                    }

                    mConnection.URBranch_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(113)]
            public Boolean IsVisibleURBranch_DC_EndTeeStemFlangeWeldSize => mConnection.IsActive(113);

            /// <summary>
            /// Clearance quantity between the end plate and the brace weld, with a "5 mm"
            /// specification, the smallest in this zone.
            /// </summary>
            [Property(114, "LABEL_SER_00000053", typeof(CSAStrings), OrderIndex = 19, Html = "FilletWeldsCSA", IsLeading = false), QuantitySpecifications("5 mm")]
            public Quantity URBranch_DC_EndPlateBraceWeldClearance
            {
                get => mConnection.URBranch_DC_EndPlateBraceWeldClearance;
                set
                {
                    if (mConnection.URBranch_DC_EndPlateBraceWeldClearance == value)
                    {
                        return;
                    }

                    mConnection.URBranch_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(114)]
            public Boolean IsVisibleURBranch_DC_EndPlateBraceWeldClearance => mConnection.IsActive(114);

            /// <summary>
            /// Bool toggle for the weld return. The visibility row with ID 115 decides when it is
            /// shown.
            /// </summary>
            [Property(115, "LABEL_SER_00000054", typeof(CSAStrings), OrderIndex = 20, Html = "WeldReturn", IsLeading = false)]
            public Boolean URBranchDirectlyWeldReturn
            {
                get => mConnection.URBranchDirectlyWeldReturn;
                set
                {
                    if (mConnection.URBranchDirectlyWeldReturn == value)
                    {
                        return;
                    }

                    mConnection.URBranchDirectlyWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(115)]
            public Boolean IsVisibleURBranchDirectlyWeldReturn => mConnection.IsActive(115);

            /// <summary>
            /// Slotted weld length for the directly bolted end plate, with a "100 mm" quantity
            /// specification.
            /// </summary>
            [Property(116, "LABEL_CAR_0000002A", typeof(CSAStrings), OrderIndex = 21, Html = "SlottedWeldLength", IsLeading = false), QuantitySpecifications("100 mm")]
            public Quantity URBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get => mConnection.URBranchDirectlyBoltedEndPlateSlottedWeldLength;
                set
                {
                    if (mConnection.URBranchDirectlyBoltedEndPlateSlottedWeldLength == value)
                    {
                        return;
                    }

                    mConnection.URBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(116)]
            public Boolean IsVisibleURBranchDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(116);

            /// <summary>
            /// Bolt chosen as a string. The hole type at ID 118 is a separate model field and is
            /// set on its own.
            /// </summary>
            [Property(117, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 22, Html = "BoltsCSA", IsLeading = false)]/*Bolts CSA*/
            public String URBranch_DC_Bolts_bolt
            {
                get => mConnection.URBranch_DC_Bolts_bolt;
                set
                {
                    if (mConnection.URBranch_DC_Bolts_bolt == value)
                    {
                        return;
                    }

                    mConnection.URBranch_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(117)]
            public Boolean IsVisibleURBranch_DC_Bolts_bolt => mConnection.IsActive(117);

            /// <summary>
            /// Hole type selector, stored as HoleTypes. No PropertyValues(118) list appears
            /// alongside it here.
            /// </summary>
            [Property(118, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 23, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBranch_DC_Bolts_bolt_HT
            {
                // The enum is shown in the editor as its underlying int, the same conversion the
                // other enum-backed rows use.
                get => Convert.ToInt32(mConnection.URBranch_DC_Bolts_bolt_HT);
                set
                {
                    // The incoming int is cast to HoleTypes for the equality check. An unchanged
                    // value returns before the model is written.
                    if (mConnection.URBranch_DC_Bolts_bolt_HT == (HoleTypes)value)
                    {
                        return;
                    }

                    mConnection.URBranch_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            #endregion

        }
        #endregion
    }
}
