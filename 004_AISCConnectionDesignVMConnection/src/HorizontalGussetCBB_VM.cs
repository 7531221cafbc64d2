/*
 * Splits the horizontal gusset connection's inputs into zone view models for a property editor:
 * right beam, front beam, front-right brace and front-right gusset. Each zone's constructor
 * receives one IHorizontalGussetCBB and one IConnectionDatabase. Every getter reads straight from
 * the connection, and every setter writes back to it and then notifies listeners, so the
 * connection object holds all the state. A numeric input id ties each property to its
 * PropertyVisible flag and, for pick lists, to its PropertyArticleItemsValues method. Section and
 * material lists come from ArticleCollectionFactory instances that each constructor builds with
 * filter delegates over the database.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace AISCConnectionDesignVM.Connections
{
    public partial class HorizontalGussetCBB_VM : IConnectionViewModel
    {
        private partial class HorizontalGussetCBB_VM_Zone3 : RegionZoneViewModel
        {
            /// <summary>
            /// Stores the connection and database, then builds the two pick-list factories.
            /// mDatabase must be assigned first, because each factory is constructed from
            /// mDatabase.Sections or mDatabase.Materials, and the filter delegates read mDatabase
            /// again every time they run.
            /// </summary>
            public HorizontalGussetCBB_VM_Zone3(IHorizontalGussetCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase   = Database;

                // Right-beam sections are limited to W shapes. The delegate receives an item key,
                // looks that section up in the database and keeps it only when its Shape is
                // W_shape.
                mArticleFactoryRightBeamSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item)
                {
                    return mDatabase.Sections[Item].Shape == SectionShapes.W_shape;
                });

                // A material passes only when its MaterialType is Steel; every material list in
                // this file uses this same test.
                mArticleFactoryRightBeamMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
            }

            /// <summary>
            /// Reports whether the zone has anything to show by returning true at the first of ids
            /// 13 to 16 the connection marks active. For example, if only 15 is active, the loop
            /// stops on its third pass; it returns false only when all four are inactive.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] IaInputs = { 13, 14, 15, 16 };
                foreach (int Ia in IaInputs)
                    if (mConnection.IsActive(Ia)) return true;
                return false;
            }

            #region Right beam section

            /// <summary>
            /// Supplies the section picker list for input 13. A null Criteria asks the factory for
            /// the unfiltered collection, and a single entry is passed as one argument. With two or
            /// more entries only the first two are forwarded, and any further entries are ignored.
            /// </summary>
            [PropertyArticleItemsValues(13, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] RightBeamSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightBeamSection.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeamSection.CreateCollection(Criteria[0]);
                return mArticleFactoryRightBeamSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The setter compares against the connection's current value and returns early on
            /// equality; string == compares by value, so reassigning the same section raises no
            /// notification. Otherwise the connection is updated first and NotifyPropertiesChanged
            /// runs after, so a listener that re-reads the zone sees the new value.
            /// </summary>
            [Property(13, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, IsLeading = true, Html = "StandardBeamSections")]
            public string RightBeamSection
            {
                get { return mConnection.RightBeamSection; }
                set
                {
                    if (mConnection.RightBeamSection == value) return;
                    mConnection.RightBeamSection = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is not stored in the zone; each read asks the connection whether input 13
            /// is active, so it reflects whatever the connection reports at that moment.
            /// </summary>
            [PropertyVisible(13)]
            public bool IsVisibleRightBeamSection => mConnection.IsActive(13);

            #endregion

            #region Right beam material

            /// <summary>
            /// Same Criteria handling as the section list, but draws from the steel-only material
            /// factory for input 14.
            /// </summary>
            [PropertyArticleItemsValues(14, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] RightBeamMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightBeamMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeamMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryRightBeamMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Follows the same order as RightBeamSection: compare, write to the connection, then
            /// notify.
            /// </summary>
            [Property(14, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, IsLeading = true, Html = "Material")]
            public string RightBeamMaterial
            {
                get { return mConnection.RightBeamMaterial; }
                set
                {
                    if (mConnection.RightBeamMaterial == value) return;
                    mConnection.RightBeamMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(14)]
            public bool IsVisibleRightBeamMaterial => mConnection.IsActive(14);

            #endregion

            #region Right beam setback

            /// <summary>
            /// Setback is a Quantity, so the early return relies on Quantity's == comparison; a
            /// value that compares equal leaves both the connection and the listeners untouched.
            /// </summary>
            [Property(15, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 2, IsLeading = true, Html = "Setback")]
            [QuantitySpecifications("0.5 in")]
            public Quantity RightBeamSetback
            {
                get { return mConnection.RightBeamSetback; }
                set
                {
                    if (mConnection.RightBeamSetback == value) return;
                    mConnection.RightBeamSetback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(15)]
            public bool IsVisibleRightBeamSetback => mConnection.IsActive(15);

            #endregion

            #region Right beam horizontal eccentricity

            /// <summary>
            /// Horizontal eccentricity is the one input in this zone with IsLeading false;
            /// otherwise it follows the same read-through and write-then-notify pattern.
            /// </summary>
            [Property(16, "LABEL_SCR_00000070", typeof(AISCStrings), OrderIndex = 3, IsLeading = false, Html = "ConnEccCBB")]
            [QuantitySpecifications("0.0 in")]
            public Quantity RightBeamHorizontalEccentricity
            {
                get { return mConnection.RightBeamHorizontalEccentricity; }
                set
                {
                    if (mConnection.RightBeamHorizontalEccentricity == value) return;
                    mConnection.RightBeamHorizontalEccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(16)]
            public bool IsVisibleRightBeamHorizontalEccentricity => mConnection.IsActive(16);

            #endregion
        }

        /// <summary>
        /// The group's numeric range 0 to 3 lines up with the OrderIndex values of the four
        /// front-beam properties below.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 3)]
        private class HorizontalGussetCBB_VM_Zone4 : RegionZoneViewModel
        {
            /// <summary>
            /// Both references are readonly and set only in the constructor, so the zone stays
            /// bound to one connection and one database for its lifetime.
            /// </summary>
            private readonly IHorizontalGussetCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Mirrors the right-beam zone with W-shape sections and steel materials, but for ids
            /// 17 to 20. The factories are built after the fields are assigned because they are
            /// constructed from mDatabase's collections.
            /// </summary>
            public HorizontalGussetCBB_VM_Zone4(IHorizontalGussetCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase   = Database;

                mArticleFactoryFrontBeamSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item)
                {
                    return mDatabase.Sections[Item].Shape == SectionShapes.W_shape;
                });

                mArticleFactoryFrontBeamMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
            }

            /// <summary>
            /// Same early-exit scan as the right-beam zone, over the front-beam ids 17 to 20.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] IaInputs = { 17, 18, 19, 20 };
                foreach (int Ia in IaInputs)
                    if (mConnection.IsActive(Ia)) return true;
                return false;
            }

            #region Front beam section

            /// <summary>
            /// Assigned once in the constructor; FrontBeamSectionArticleContent reads it on every
            /// call.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryFrontBeamSection;
            /// <summary>
            /// A null Criteria yields every W-shape section; otherwise the collection is narrowed
            /// using at most the first two entries.
            /// </summary>
            [PropertyArticleItemsValues(17, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] FrontBeamSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryFrontBeamSection.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryFrontBeamSection.CreateCollection(Criteria[0]);
                return mArticleFactoryFrontBeamSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Writes through to the connection only when the value differs, then notifies.
            /// </summary>
            [Property(17, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, IsLeading = true, Html = "StandardBeamSections")]
            public string FrontBeamSection
            {
                get { return mConnection.FrontBeamSection; }
                set
                {
                    if (mConnection.FrontBeamSection == value) return;
                    mConnection.FrontBeamSection = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Read live from the connection for input 17 on every access.
            /// </summary>
            [PropertyVisible(17)]
            public bool IsVisibleFrontBeamSection => mConnection.IsActive(17);

            #endregion

            #region Front beam material

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryFrontBeamMaterial;
            /// <summary>
            /// Steel-only material list for input 18, with the same Criteria rules as the section
            /// list above.
            /// </summary>
            [PropertyArticleItemsValues(18, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] FrontBeamMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryFrontBeamMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryFrontBeamMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryFrontBeamMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            [Property(18, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, IsLeading = true, Html = "Material")]
            public string FrontBeamMaterial
            {
                get { return mConnection.FrontBeamMaterial; }
                set
                {
                    if (mConnection.FrontBeamMaterial == value) return;
                    mConnection.FrontBeamMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(18)]
            public bool IsVisibleFrontBeamMaterial => mConnection.IsActive(18);

            #endregion

            #region Front beam setback

            /// <summary>
            /// Front-beam setback: an equal Quantity skips both the write and the notification.
            /// </summary>
            [Property(19, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 2, IsLeading = true, Html = "Setback")]
            [QuantitySpecifications("0.5 in")]
            public Quantity FrontBeamSetback
            {
                get { return mConnection.FrontBeamSetback; }
                set
                {
                    if (mConnection.FrontBeamSetback == value) return;
                    mConnection.FrontBeamSetback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(19)]
            public bool IsVisibleFrontBeamSetback => mConnection.IsActive(19);

            #endregion

            #region Front beam horizontal eccentricity

            /// <summary>
            /// Front-beam eccentricity for input 20, with the same guard and IsLeading false, like
            /// its right-beam counterpart.
            /// </summary>
            [Property(20, "LABEL_SCR_00000070", typeof(AISCStrings), OrderIndex = 3, IsLeading = false, Html = "ConnEccCBB")]
            [QuantitySpecifications("0.0 in")]
            public Quantity FrontBeamHorizontalEccentricity
            {
                get { return mConnection.FrontBeamHorizontalEccentricity; }
                set
                {
                    if (mConnection.FrontBeamHorizontalEccentricity == value) return;
                    mConnection.FrontBeamHorizontalEccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(20)]
            public bool IsVisibleFrontBeamHorizontalEccentricity => mConnection.IsActive(20);

            #endregion
        }

        /// <summary>
        /// Two group headings: OrderIndex 0 to 6 covers section, material, skew, setback, long-leg,
        /// top-connected and invert, and 7 to 8 covers the two working-point offsets.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 6)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 7, 8)]
        private class HorizontalGussetCBB_VM_Zone5 : RegionZoneViewModel
        {
            /// <summary>
            /// Readonly references set once by the constructor and used by every property and list
            /// method of the brace zone.
            /// </summary>
            private readonly IHorizontalGussetCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Builds the brace pick lists. Unlike the beam zones, sections here are filtered to
            /// hollow structural shapes, while materials remain steel-only.
            /// </summary>
            public HorizontalGussetCBB_VM_Zone5(IHorizontalGussetCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase   = Database;

                mArticleFactoryFrontRightBraceSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item)
                {
                    // A section passes if its Shape is HSSSquare, HSS or HSS_ROUND. Each
                    // comparison indexes the database again, so one item can cost up to three
                    // lookups, and the || stops at the first match.
                    return mDatabase.Sections[Item].Shape == SectionShapes.HSSSquare ||
                           mDatabase.Sections[Item].Shape == SectionShapes.HSS ||
                           mDatabase.Sections[Item].Shape == SectionShapes.HSS_ROUND;
                });

                mArticleFactoryFrontRightBraceMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
            }

            public override bool IsAnyDataActive()
            {
                // Covers the nine brace inputs 21 to 29 and returns true as soon as any one is
                // active.
                int[] IaInputs = { 21, 22, 23, 24, 25, 26, 27, 28, 29 };
                foreach (int Ia in IaInputs)
                    if (mConnection.IsActive(Ia)) return true;
                return false;
            }

            #region Front right brace section

            /// <summary>
            /// Assigned once in the constructor with the hollow-section filter.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryFrontRightBraceSection;
            /// <summary>
            /// Criteria rules match the beam lists, but the collection holds only the sections
            /// accepted by the hollow-shape filter.
            /// </summary>
            [PropertyArticleItemsValues(21, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] FrontRightBraceSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryFrontRightBraceSection.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryFrontRightBraceSection.CreateCollection(Criteria[0]);
                return mArticleFactoryFrontRightBraceSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same guarded write as the beam sections: an equal string leaves the connection and
            /// listeners untouched.
            /// </summary>
            [Property(21, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, IsLeading = true, Html = "HorizBraceSections")]
            public string FrontRightBraceSection
            {
                get { return mConnection.FrontRightBraceSection; }
                set
                {
                    if (mConnection.FrontRightBraceSection == value) return;
                    mConnection.FrontRightBraceSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(21)]
            public bool IsVisibleFrontRightBraceSection => mConnection.IsActive(21);

            #endregion

            #region Front right brace material

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryFrontRightBraceMaterial;
            [PropertyArticleItemsValues(22, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] FrontRightBraceMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryFrontRightBraceMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryFrontRightBraceMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryFrontRightBraceMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            [Property(22, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, IsLeading = true, Html = "Material")]
            public string FrontRightBraceMaterial
            {
                get { return mConnection.FrontRightBraceMaterial; }
                set
                {
                    if (mConnection.FrontRightBraceMaterial == value) return;
                    mConnection.FrontRightBraceMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(22)]
            public bool IsVisibleFrontRightBraceMaterial => mConnection.IsActive(22);

            #endregion

            #region Front right brace skew angle

            /// <summary>
            /// Skew angle is a plain double rather than a Quantity, so the guard is an exact
            /// floating-point comparison and no unit is attached at this level.
            /// </summary>
            [Property(23, "LABEL_MAR_00000002", typeof(AISCStrings), OrderIndex = 2, IsLeading = true, Html = "SkewAngleHorzBraces")]
            public double FrontRightBraceSkewAngle
            {
                get { return mConnection.FrontRightBraceSkewAngle; }
                set
                {
                    if (mConnection.FrontRightBraceSkewAngle == value) return;
                    mConnection.FrontRightBraceSkewAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(23)]
            public bool IsVisibleFrontRightBraceSkewAngle => mConnection.IsActive(23);

            #endregion

            #region Front right brace setback

            /// <summary>
            /// Brace setback carries a 4 in specification, where the beam setbacks carry 0.5 in,
            /// and is marked IsLeading false.
            /// </summary>
            [Property(24, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 3, IsLeading = false, Html = "SetbackHCBB")]
            [QuantitySpecifications("4 in")]
            public Quantity FrontRightBraceSetback
            {
                get { return mConnection.FrontRightBraceSetback; }
                set
                {
                    if (mConnection.FrontRightBraceSetback == value) return;
                    mConnection.FrontRightBraceSetback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(24)]
            public bool IsVisibleFrontRightBraceSetback => mConnection.IsActive(24);

            #endregion

            #region Front right brace long-leg rotation

            /// <summary>
            /// Boolean inputs use the same guard, so setting true when the connection already holds
            /// true raises no notification.
            /// </summary>
            [Property(25, "LABEL_SER_00000003", typeof(AISCStrings), OrderIndex = 4, IsLeading = true, Html = "BracesRotation")]
            public bool FrontRightBraceLongLegOnGusset
            {
                get { return mConnection.FrontRightBraceLongLegOnGusset; }
                set
                {
                    if (mConnection.FrontRightBraceLongLegOnGusset == value) return;
                    mConnection.FrontRightBraceLongLegOnGusset = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(25)]
            public bool IsVisibleFrontRightBraceLongLegOnGusset => mConnection.IsActive(25);

            #endregion

            #region Front right brace top brace

            /// <summary>
            /// Top-connected flag for input 26, read from and written straight to the connection.
            /// </summary>
            [Property(26, "LABEL_MAR_0000002F", typeof(AISCStrings), OrderIndex = 5, IsLeading = true, Html = "BraceConnectedAbove")]
            public bool FrontRightBraceTopConnected
            {
                get { return mConnection.FrontRightBraceTopConnected; }
                set
                {
                    if (mConnection.FrontRightBraceTopConnected == value) return;
                    mConnection.FrontRightBraceTopConnected = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(26)]
            public bool IsVisibleFrontRightBraceTopConnected => mConnection.IsActive(26);

            #endregion

            #region Front right brace end invert

            /// <summary>
            /// Unlike the other brace inputs, this property sets no Html value on its attribute.
            /// </summary>
            [Property(27, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 6, IsLeading = true)]
            public bool FrontRightBraceBraceInvert
            {
                get { return mConnection.FrontRightBraceBraceInvert; }
                set
                {
                    if (mConnection.FrontRightBraceBraceInvert == value) return;
                    mConnection.FrontRightBraceBraceInvert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(27)]
            public bool IsVisibleFrontRightBraceBraceInvert => mConnection.IsActive(27);

            #endregion

            #region Front right brace horizontal eccentricity

            /// <summary>
            /// Working points X and Z (ids 28 and 29) are the two properties that OrderIndex 7 and
            /// 8 place in the second group, and both share the same Html topic.
            /// </summary>
            [Property(28, "LABEL_MAR_0000006F", typeof(AISCStrings), OrderIndex = 7, IsLeading = false, Html = "HorizontalBraceDispl")]
            [QuantitySpecifications("0 in")]
            public Quantity FrontRightBraceWorkingPointX
            {
                get { return mConnection.FrontRightBraceWorkingPointX; }
                set
                {
                    if (mConnection.FrontRightBraceWorkingPointX == value) return;
                    mConnection.FrontRightBraceWorkingPointX = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(28)]
            public bool IsVisibleFrontRightBraceWorkingPointX => mConnection.IsActive(28);

            #endregion

            #region Front right brace vertical eccentricity

            /// <summary>
            /// Same compare, write and notify order as the X offset, applied to
            /// FrontRightBraceWorkingPointZ.
            /// </summary>
            [Property(29, "LABEL_MAR_0000006E", typeof(AISCStrings), OrderIndex = 8, IsLeading = false, Html = "HorizontalBraceDispl")]
            [QuantitySpecifications("0 in")]
            public Quantity FrontRightBraceWorkingPointZ
            {
                get { return mConnection.FrontRightBraceWorkingPointZ; }
                set
                {
                    if (mConnection.FrontRightBraceWorkingPointZ == value) return;
                    mConnection.FrontRightBraceWorkingPointZ = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(29)]
            public bool IsVisibleFrontRightBraceWorkingPointZ => mConnection.IsActive(29);

            #endregion
        }

        [PropertyGroup("LABEL_JOA_0000000D", typeof(AISCStrings), 0, 14)]
        private partial class HorizontalGussetCBB_VM_Zone6 : RegionZoneViewModel
        {
            /// <summary>
            /// Readonly references set once by the gusset zone's constructor.
            /// </summary>
            private readonly IHorizontalGussetCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Only the gusset material needs a pick list, so this constructor builds a single
            /// factory, steel-only as elsewhere.
            /// </summary>
            public HorizontalGussetCBB_VM_Zone6(IHorizontalGussetCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase   = Database;

                mArticleFactoryFrontRightGussetMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
            }

            public override bool IsAnyDataActive()
            {
                // Scans ids 30 through 44 and returns true at the first active one; if all fifteen
                // are inactive the zone reports false.
                int[] IaInputs = { 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44 };
                foreach (int Ia in IaInputs)
                    if (mConnection.IsActive(Ia)) return true;
                return false;
            }

            #region Front right gusset material

            /// <summary>
            /// Built once in the constructor and read on every list request.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryFrontRightGussetMaterial;
            /// <summary>
            /// The list is registered under id 31, while the thickness property below uses id 30;
            /// Criteria handling matches the other lists.
            /// </summary>
            [PropertyArticleItemsValues(31, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] FrontRightGussetMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryFrontRightGussetMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryFrontRightGussetMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryFrontRightGussetMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Gusset thickness follows the same order: compare the Quantity, write it to the
            /// connection, then notify.
            /// </summary>
            [Property(30, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 0, IsLeading = false, Html = "HorizontalGussetPlate")]
            [QuantitySpecifications("0.5 in")]
            public Quantity FrontRightGussetThickness
            {
                get { return mConnection.FrontRightGussetThickness; }
                set
                {
                    if (mConnection.FrontRightGussetThickness == value) return;
                    mConnection.FrontRightGussetThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            #endregion
        }
    }
}
