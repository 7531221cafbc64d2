/*
 * Supplies property-editor view models for three zones of a gusset plate connection; each zone
 * reads and writes values held by an IGPlateCBB connection object. Every property getter returns
 * the connection's value, and every setter returns early on an equal value, otherwise writes it
 * through and calls NotifyPropertiesChanged. A numeric id links each Property attribute to its
 * PropertyVisible partner, which asks the connection's IsActive for that id, and to the zone's
 * IsAnyDataActive list. Material, section, weld and bolt choices come from
 * ArticleCollectionFactory objects built in the constructors over the database tables. Some
 * factories take a predicate that keeps only steel materials or certain section shapes, so a
 * zone's constructor must have run before any of its ArticleContent methods is called.
 */
using System;
using Bentley.Structural.Units;
using ADB = ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Database;
using General.ControlsBuilder;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;
using NZSConnectionDesign;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region zone Connection Data
        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            #region zone CreateStructuralModel
            #region zone Shared
            #region zone Properties
            /// <summary>
            /// Id 244 ties this value to IsVisibleLeftColumnOuterBottomBeamFlangeDistance below, so
            /// the editor shows the value only while the connection reports 244 as active.
            /// </summary>
            [Property(244, ResourceNames.LABEL_SER_00000045, typeof(NZSStrings), 81, IsLeading = false, Html = "GussetBoltedEndPlateBoltsNZS")]
            [QuantitySpecifications("40 mm")]
            public Quantity LeftColumnOuterBottomBeamFlangeDistance
            {
                // No value is stored in the view model; the connection object holds the only copy,
                // so a read always reflects what the connection holds now.
                get { return mConnection.LeftColumnOuterBottomBeamFlangeDistance; }
                set
                {
                    // The equality test uses the Quantity == operator; an unchanged value writes
                    // nothing and raises no change notice, so rebinding the same value does not
                    // refresh the editor again.
                    if (mConnection.LeftColumnOuterBottomBeamFlangeDistance == value) return;
                    mConnection.LeftColumnOuterBottomBeamFlangeDistance = value; NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Read by the editor to decide whether id 244 is shown; it has no setter because
            /// activity is decided by the connection, not by the user.
            /// </summary>
            [PropertyVisible(244)]
            public bool IsVisibleLeftColumnOuterBottomBeamFlangeDistance
            {
                get { return mConnection.IsActive(244); }
            }
            #endregion // Properties
            #endregion // Shared
            #endregion // CreateStructuralModel
        }
        #endregion // Connection Data
        #region zone Fabrication
        /// <summary>
        /// The group spans order positions 0 to 4, matching the fourth Property argument of the
        /// five properties below, which runs 0, 1, 2, 3, 4.
        /// </summary>
        [PropertyGroup(ResourceNames.LABEL_CAR_00000037, typeof(NZSStrings), 0, 4)]
        private class GPlateCBB_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// Both fields are set once in the constructor and are readonly, so a zone instance
            /// stays bound to one connection and one database for its whole life.
            /// </summary>
            private readonly NZSConnectionDesign.Connections.IGPlateCBB mConnection;
            private readonly ADB.IConnectionDatabase mDatabase;
            #region zone CreateStructuralModel
            #region zone Shared
            #region zone Constructor and Initialization
            /// <summary>
            /// The factory must be created here, because URBrace_GussetPlate_MaterialArticleContent
            /// calls it without a null check.
            /// </summary>
            public GPlateCBB_VM_Zone11(NZSConnectionDesign.Connections.IGPlateCBB Connection, ADB.IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The predicate receives an item name and looks that name up in
                // mDatabase.Materials, so the filter sees the table as it is when the list is
                // built, not as it was at construction.
                mArticleFactoryURBrace_GussetPlate_Material = new ArticleCollectionFactory<ADB.Material, ADB.MaterialFilter>(mDatabase.Materials,
                        delegate (string Item)
                        {
                            // Only entries whose MaterialType is Steel pass, so the gusset plate
                            // material list offers steel grades alone.
                            return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                        });
            }
            #endregion // Constructor and Initialization
            #region zone IsAnyDataActive
            /// <summary>
            /// The zone counts as active when at least one of its properties is active. The id list
            /// must match the IDs in this zone's Property attributes. An id left off the list does
            /// not keep the zone active, even while that property is shown.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These are the IDs 245 to 249 used by the five properties in this zone.
                int[] lZoneProperties = new int[] { 245, 246, 247, 248, 249 };
                // The scan stops at the first active id. For example, with only 247 active it
                // calls IsActive for 245, 246 and 247, then returns true; with none active it
                // makes five calls and returns false.
                for (int lIndex = 0; lIndex < lZoneProperties.Length; lIndex++)
                {
                    if (mConnection.IsActive(lZoneProperties[lIndex])) return true;
                }

                return false;
            }
            #endregion // IsAnyDataActive
            #region zone Properties
            #region zone URBrace_GussetPlate_t
            /// <summary>
            /// The fourth argument 0 places the plate thickness first in the group declared on this
            /// class.
            /// </summary>
            [Property(245, ResourceNames.LABEL_SER_00000046, typeof(NZSStrings), 0, IsLeading = false, Html = "GussetAS")]
            [QuantitySpecifications("20 mm")]
            public Quantity URBrace_GussetPlate_t
            {
                get { return mConnection.URBrace_GussetPlate_t; }
                set
                {
                    // As with the other setters, an equal value leaves the connection and the
                    // editor untouched.
                    if (mConnection.URBrace_GussetPlate_t == value) return;
                    mConnection.URBrace_GussetPlate_t = value; NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(245)]
            public bool IsVisibleURBrace_GussetPlate_t
            {
                get { return mConnection.IsActive(245); }
            }
            #endregion // URBrace_GussetPlate_t

            #region zone URBrace_GussetPlate_Material
            /// <summary>
            /// Built in the constructor with the steel-only predicate; this field is the single
            /// source for the material choices offered under id 246.
            /// </summary>
            ArticleCollectionFactory<ADB.Material, ADB.MaterialFilter> mArticleFactoryURBrace_GussetPlate_Material;
            /// <summary>
            /// Shares id 246 with URBrace_GussetPlate_Material, so the items this method returns
            /// are the choices for that string property.
            /// </summary>
            [PropertyArticleItemsValues(246, ResourceNames.LABEL_CAR_0000003A, typeof(NZSStrings))]
            public NameImagePair[] URBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                // With no criteria the factory is asked for its full filtered collection.
                if (Criteria == null) return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection();
                // With a single criterion, e.g. {"a"}, it is passed as the one filter argument,
                // giving CreateCollection("a").
                if (Criteria.Length <= 1) return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
                // With two or more criteria only the first two are used: {"a", "b", "c"} becomes
                // CreateCollection("a", "b") and "c" is dropped.
                return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            [Property(246, ResourceNames.LABEL_CAR_0000001A, typeof(NZSStrings), 1, IsLeading = false, Html = "MaterialAS-NZS")]
            public string URBrace_GussetPlate_Material
            {
                get { return mConnection.URBrace_GussetPlate_Material; }
                set
                {
                    if (mConnection.URBrace_GussetPlate_Material == value) return;
                    mConnection.URBrace_GussetPlate_Material = value; NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(246)]
            public bool IsVisibleURBrace_GussetPlate_Material
            {
                get { return mConnection.IsActive(246); }
            }
            #endregion // URBrace_GussetPlate_Material

            #region zone URGussetPlateType
            /// <summary>
            /// The editor handles this enum as an int; the allowed values come from
            /// URGussetPlateTypeList, which carries the same id 247.
            /// </summary>
            [Property(247, ResourceNames.LABEL_CAR_000000A7, typeof(NZSStrings), 2, IsLeading = false, Html = "PlateComponentType")]
            public int URGussetPlateType
            {
                // Convert.ToInt32 returns the underlying number of the PlateComponentType value.
                get { return Convert.ToInt32(mConnection.URGussetPlateType); }
                set
                {
                    // Comparing the integer form means that choosing the entry already selected
                    // skips both the write and the notification.
                    if ((int)mConnection.URGussetPlateType == value) return;
                    // A C# enum cast keeps whatever integer it is given, so the values that reach
                    // here are bounded only by the list the editor offers. Choosing the EndPlate
                    // entry, for example, casts its number back to PlateComponentType.EndPlate.
                    mConnection.URGussetPlateType = ((PlateComponentType)value); NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(247) supplies the drop-down entries for URGussetPlateType.
            /// </summary>
            [PropertyValues(247)]
            public DisplayedKeyValuePair<int>[] URGussetPlateTypeList
            {
                get
                {
                    // A new array is built on each read, pairing each enum number with its
                    // localised display string; only Plate and EndPlate are offered.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)PlateComponentType.Plate, NZSStrings.DROPDOWN_CAR_00000045),
                        new DisplayedKeyValuePair<int>((int)PlateComponentType.EndPlate, NZSStrings.DROPDOWN_CAR_00000046)
                    };
                }
            }
            [PropertyVisible(247)]
            public bool IsVisibleURGussetPlateType
            {
                get { return mConnection.IsActive(247); }
            }
            #endregion // URGussetPlateType

            #region zone URBrace_GussetPlate_VerLength
            /// <summary>
            /// Vertical and horizontal lengths are separate properties, ids 248 and 249, each with
            /// its own visibility test, so the connection can activate one without the other.
            /// </summary>
            [Property(248, ResourceNames.LABEL_SER_00000047, typeof(NZSStrings), 3, IsLeading = false, Html = "GussetAS")]
            [QuantitySpecifications("400 mm")]
            public Quantity URBrace_GussetPlate_VerLength
            {
                get { return mConnection.URBrace_GussetPlate_VerLength; }
                set
                {
                    if (mConnection.URBrace_GussetPlate_VerLength == value) return;
                    mConnection.URBrace_GussetPlate_VerLength = value; NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(248)]
            public bool IsVisibleURBrace_GussetPlate_VerLength
            {
                get { return mConnection.IsActive(248); }
            }
            #endregion // URBrace_GussetPlate_VerLength

            #region zone URBrace_GussetPlate_HorLength
            /// <summary>
            /// Order position 4 is the last slot in the group range 0 to 4 declared on this class.
            /// </summary>
            [Property(249, ResourceNames.LABEL_SER_00000048, typeof(NZSStrings), 4, IsLeading = false, Html = "GussetAS")]
            [QuantitySpecifications("400 mm")]
            public Quantity URBrace_GussetPlate_HorLength
            {
                get { return mConnection.URBrace_GussetPlate_HorLength; }
                set
                {
                    if (mConnection.URBrace_GussetPlate_HorLength == value) return;
                    mConnection.URBrace_GussetPlate_HorLength = value; NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(249)]
            public bool IsVisibleURBrace_GussetPlate_HorLength
            {
                get { return mConnection.IsActive(249); }
            }
            #endregion // URBrace_GussetPlate_HorLength
            #endregion // Properties
            #endregion // Shared
            #endregion // CreateStructuralModel
        }
        [PropertyGroup(ResourceNames.LABEL_CAR_00000037, typeof(NZSStrings), 0, 49)]
        [PropertyGroup(ResourceNames.LABEL_JOA_00000011, typeof(NZSStrings), 50, 61)]
        [PropertyGroup(ResourceNames.LABEL_JOA_00000012, typeof(NZSStrings), 62, 75)]
        private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// As in Zone11, these are set once in the constructor and never reassigned.
            /// </summary>
            private readonly NZSConnectionDesign.Connections.IGPlateCBB mConnection;
            private readonly ADB.IConnectionDatabase mDatabase;
            /// <summary>
            /// These seven factories are built in the constructor alongside the others; the weld
            /// and bolt factories among them are created without a filter delegate.
            /// </summary>
            ArticleCollectionFactory<ADB.Weld, ADB.WeldFilter> mArticleFactoryURBrace_DC_TieRod_Weld;
            ArticleCollectionFactory<ADB.Weld, ADB.WeldFilter> mArticleFactoryURBrace_DC_Weld;
            ArticleCollectionFactory<ADB.Section, ADB.SectionFilter> mArticleFactoryURBrace_Claw_Angle;
            ArticleCollectionFactory<ADB.Material, ADB.MaterialFilter> mArticleFactoryURBrace_Claw_Material;
            ArticleCollectionFactory<ADB.Bolt, ADB.BoltFilter> mArticleFactoryURBrace_Claw_Bolts_bolt;
            ArticleCollectionFactory<ADB.Material, ADB.MaterialFilter> mArticleFactoryURBrace_Splice_Material;
            ArticleCollectionFactory<ADB.Bolt, ADB.BoltFilter> mArticleFactoryURBrace_Splice_Bolts_bolt;
            #region zone CreateStructuralModel
            #region zone Shared
            #region zone Constructor and Initialization
            /// <summary>
            /// Every factory field of this zone is assigned here, including those declared further
            /// down next to their ArticleContent methods. A field left unassigned would stay null,
            /// and its ArticleContent method would fail on its first call.
            /// </summary>
            public GPlateCBB_VM_Zone12(NZSConnectionDesign.Connections.IGPlateCBB Connection, ADB.IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // Each material factory gets its own copy of the steel-only predicate, so changing
                // the filter for one component does not affect the others.
                mArticleFactoryURBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<ADB.Material, ADB.MaterialFilter>(mDatabase.Materials,
                        delegate (string Item)
                        {
                            return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                        });

                // The section list for the end tee keeps only entries whose Shape is T.
                mArticleFactoryURBrace_DC_EndTeeSection = new ArticleCollectionFactory<ADB.Section, ADB.SectionFilter>(mDatabase.Sections,
                        delegate (string Item)
                        {
                            return (mDatabase.Sections[Item].Shape == SectionShapes.T);
                        });

                mArticleFactoryURBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<ADB.Material, ADB.MaterialFilter>(mDatabase.Materials,
                        delegate (string Item)
                        {
                            return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                        });

                mArticleFactoryURBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<ADB.Material, ADB.MaterialFilter>(mDatabase.Materials,
                        delegate (string Item)
                        {
                            return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                        });

                // Built without a predicate, so no shape or type test is applied to the weld
                // table.
                mArticleFactoryURBrace_DC_EndWeld = new ArticleCollectionFactory<ADB.Weld, ADB.WeldFilter>(mDatabase.Welds);

                mArticleFactoryURBrace_DC_Bolts_bolt = new ArticleCollectionFactory<ADB.Bolt, ADB.BoltFilter>(mDatabase.Bolts);

                mArticleFactoryURBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<ADB.Material, ADB.MaterialFilter>(mDatabase.Materials,
                        delegate (string Item)
                        {
                            return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                        });

                mArticleFactoryURBrace_DC_TieRod_Weld = new ArticleCollectionFactory<ADB.Weld, ADB.WeldFilter>(mDatabase.Welds);
                mArticleFactoryURBrace_DC_Weld = new ArticleCollectionFactory<ADB.Weld, ADB.WeldFilter>(mDatabase.Welds);

                // Unlike the end tee, the claw accepts two shapes; the predicate looks up the same
                // item twice, once for each comparison.
                mArticleFactoryURBrace_Claw_Angle = new ArticleCollectionFactory<ADB.Section, ADB.SectionFilter>(mDatabase.Sections,
                        delegate (string Item)
                        {
                            // An entry passes when its Shape is L or C; any other shape is left
                            // out of the claw list.
                            return (mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.C);
                        });

                mArticleFactoryURBrace_Claw_Material = new ArticleCollectionFactory<ADB.Material, ADB.MaterialFilter>(mDatabase.Materials,
                        delegate (string Item)
                        {
                            return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                        });

                mArticleFactoryURBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<ADB.Bolt, ADB.BoltFilter>(mDatabase.Bolts);
                mArticleFactoryURBrace_Splice_Material = new ArticleCollectionFactory<ADB.Material, ADB.MaterialFilter>(mDatabase.Materials,
                        delegate (string Item)
                        {
                            return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                        });

                mArticleFactoryURBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<ADB.Bolt, ADB.BoltFilter>(mDatabase.Bolts);
            }
            #endregion // Constructor and Initialization
            #region zone IsAnyDataActive
            /// <summary>
            /// Returns true when any of this zone's ids is active, false otherwise, with the same
            /// first-match scan as Zone11.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // This list holds 76 IDs, from 250 through 325. The three PropertyGroup attributes
                // on this class cover order positions 0 to 75, which is the same count of 76. The
                // list must be kept in step with the Property IDs used by this zone in every part
                // of the partial class.
                int[] lZoneProperties = new int[] { 250, 251, 252, 253, 254, 255, 256, 257, 258, 259, 260, 261, 262, 263, 264, 265, 266, 267, 268, 269, 270, 271, 272, 273, 274, 275, 276, 277, 278, 279, 280, 281, 282, 283, 284, 285, 286, 287, 288, 289, 290, 291, 292, 293, 294, 295, 296, 297, 298, 299, 300, 301, 302, 303, 304, 305, 306, 307, 308, 309, 310, 311, 312, 313, 314, 315, 316, 317, 318, 319, 320, 321, 322, 323, 324, 325 };
                // Ids are checked in ascending order and the loop exits on the first active one,
                // so a zone whose early ids are active costs few IsActive calls, while an inactive
                // zone costs all 76.
                for (int lIndex = 0; lIndex < lZoneProperties.Length; lIndex++)
                {
                    if (mConnection.IsActive(lZoneProperties[lIndex])) return true;
                }

                return false;
            }
            #endregion // IsAnyDataActive
            #region zone Properties
            #region zone URBrace_DC_EndTeeConnectorMaterial
            /// <summary>
            /// Declared next to the method that uses it, but assigned in the constructor, not here.
            /// </summary>
            ArticleCollectionFactory<ADB.Material, ADB.MaterialFilter> mArticleFactoryURBrace_DC_EndTeeConnectorMaterial;
            /// <summary>
            /// Id 257 lies inside the 250 to 325 range scanned by IsAnyDataActive, so this list
            /// belongs to a property that counts toward the zone being active.
            /// </summary>
            [PropertyArticleItemsValues(257, ResourceNames.LABEL_CAR_0000003A, typeof(NZSStrings))]
            public NameImagePair[] URBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion // URBrace_DC_EndTeeConnectorMaterial

            #region zone URBrace_DC_EndTeeSection
            /// <summary>
            /// Holds the T-shape filtered sections for the list under id 258.
            /// </summary>
            ArticleCollectionFactory<ADB.Section, ADB.SectionFilter> mArticleFactoryURBrace_DC_EndTeeSection;
            [PropertyArticleItemsValues(258, ResourceNames.LABEL_CAR_00000039, typeof(NZSStrings))]
            public NameImagePair[] URBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion // URBrace_DC_EndTeeSection

            #region zone URBrace_DC_EndPlateMaterial
            ArticleCollectionFactory<ADB.Material, ADB.MaterialFilter> mArticleFactoryURBrace_DC_EndPlateMaterial;
            [PropertyArticleItemsValues(261, ResourceNames.LABEL_CAR_0000003A, typeof(NZSStrings))]
            public NameImagePair[] URBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion // URBrace_DC_EndPlateMaterial

            #region zone URBrace_DC_CoverPlatesMaterial
            ArticleCollectionFactory<ADB.Material, ADB.MaterialFilter> mArticleFactoryURBrace_DC_CoverPlatesMaterial;
            [PropertyArticleItemsValues(264, ResourceNames.LABEL_CAR_0000003A, typeof(NZSStrings))]
            public NameImagePair[] URBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion // URBrace_DC_CoverPlatesMaterial

            #region zone URBrace_DC_EndWeld
            /// <summary>
            /// Unfiltered weld factory serving id 268; the criteria handling below matches every
            /// other ArticleContent method in this file.
            /// </summary>
            ArticleCollectionFactory<ADB.Weld, ADB.WeldFilter> mArticleFactoryURBrace_DC_EndWeld;
            [PropertyArticleItemsValues(268, ResourceNames.LABEL_CAR_0000003E, typeof(NZSStrings))]
            public NameImagePair[] URBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_DC_EndWeld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion // URBrace_DC_EndWeld

            #region zone URBrace_DC_Bolts_bolt
            /// <summary>
            /// Unfiltered bolt factory serving id 275, assigned in the constructor from
            /// mDatabase.Bolts.
            /// </summary>
            ArticleCollectionFactory<ADB.Bolt, ADB.BoltFilter> mArticleFactoryURBrace_DC_Bolts_bolt;
            [PropertyArticleItemsValues(275, ResourceNames.LABEL_CAR_00000021, typeof(NZSStrings))]
            public NameImagePair[] URBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion // URBrace_DC_Bolts_bolt

            #region zone URBrace_DC_TieRod_PlateMaterial
            /// <summary>
            /// Steel-only material factory serving id 286, the last ArticleContent method in this
            /// zone.
            /// </summary>
            ArticleCollectionFactory<ADB.Material, ADB.MaterialFilter> mArticleFactoryURBrace_DC_TieRod_PlateMaterial;
            [PropertyArticleItemsValues(286, ResourceNames.LABEL_CAR_0000003A, typeof(NZSStrings))]
            public NameImagePair[] URBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                // Two or more criteria again reduce to the first two, as in every ArticleContent
                // method here.
                return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion // URBrace_DC_TieRod_PlateMaterial
            #endregion // Properties
            #endregion // Shared
            #endregion // CreateStructuralModel
        }
        #endregion // Fabrication
    }
}
