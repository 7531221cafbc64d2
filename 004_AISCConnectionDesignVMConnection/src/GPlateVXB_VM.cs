/*
 * Binds the brace settings of an IGPlateVXB connection to an attribute-driven property editor,
 * split into nested region zone view models. Each property getter reads straight from the
 * connection. Each setter writes back only when the value differs, then calls
 * NotifyPropertiesChanged, and each IsVisible getter asks the connection whether the matching
 * FieldIDs value is active. Zone2 and Zone3 build filtered article factories in their
 * constructors, so their section and material pick lists offer only certain section shapes and
 * steel materials. Their IsAnyDataActive overrides let a zone report whether any of its eleven
 * brace fields is active.
 */
using AISCConnectionDesign.Connections;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    using AISCStrings = AISCConnectionDesign.LanguageStrings.AISCStrings;
    public partial class GPlateVXB_VM : IConnectionViewModel
    {
        // Summary View
        #region Summary View specifics

        private partial class GPlateVXB_VM_Zone1 : RegionZoneViewModel
        {
            #region unsorted

            /// <summary>
            /// Visibility is computed on every read by asking the connection, so it tracks the
            /// current connection state rather than a cached flag.
            /// </summary>
            [PropertyVisible((int)(FieldIDs.URBrace_Invert))]
            public bool IsVisibleURBrace_Invert
            {
                get
                {
                    return mConnection.IsActive((int)FieldIDs.URBrace_Invert);
                }
            }

            /// <summary>
            /// OrderIndex 8, 9 and 10 on the three URBrace gusset lengths match the 8-to-10 range
            /// that the PropertyGroup attributes on the other zones give to gusset values.
            /// </summary>
            [Property((int)(FieldIDs.URBrace_GussetPlate_Le), "LABEL_SCR_00000160", typeof(AISCStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public Quantity URBrace_GussetPlate_Le
            {
                set
                {
                    // Returns early when the new value equals the stored one, using the Quantity
                    // type's equality operator, so the connection is not rewritten and no change
                    // notification is raised.
                    if (mConnection.URBrace_GussetPlate_Le == value)
                        return;

                    mConnection.URBrace_GussetPlate_Le = value;
                    // Raised only after the write, so anything that re-reads properties in
                    // response, including the IsVisible getters, sees the updated connection
                    // state.
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBrace_GussetPlate_Le;
                }
            }
            /// <summary>
            /// Paired with the property above through the same FieldIDs value in both attributes.
            /// </summary>
            [PropertyVisible((int)(FieldIDs.URBrace_GussetPlate_Le))]
            public bool IsVisibleURBrace_GussetPlate_Le
            {
                get
                {
                    return mConnection.IsActive((int)FieldIDs.URBrace_GussetPlate_Le);
                }
            }

            /// <summary>
            /// LeS and LeI carry "2.0 in" as their quantity specification, while Le carries "1.0
            /// in".
            /// </summary>
            [Property((int)(FieldIDs.URBrace_GussetPlate_LeS), "LABEL_SCR_00000161", typeof(AISCStrings), OrderIndex = 9, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity URBrace_GussetPlate_LeS
            {
                set
                {
                    if (mConnection.URBrace_GussetPlate_LeS == value)
                        return;

                    mConnection.URBrace_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBrace_GussetPlate_LeS;
                }
            }
            [PropertyVisible((int)(FieldIDs.URBrace_GussetPlate_LeS))]
            public bool IsVisibleURBrace_GussetPlate_LeS
            {
                get
                {
                    return mConnection.IsActive((int)FieldIDs.URBrace_GussetPlate_LeS);
                }
            }

            /// <summary>
            /// Same write-if-different pattern as the other two gusset lengths; the OrderIndex of
            /// 10 closes the gusset range.
            /// </summary>
            [Property((int)(FieldIDs.URBrace_GussetPlate_LeI), "LABEL_SCR_00000162", typeof(AISCStrings), OrderIndex = 10, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity URBrace_GussetPlate_LeI
            {
                set
                {
                    if (mConnection.URBrace_GussetPlate_LeI == value)
                        return;

                    mConnection.URBrace_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBrace_GussetPlate_LeI;
                }
            }
            [PropertyVisible((int)(FieldIDs.URBrace_GussetPlate_LeI))]
            public bool IsVisibleURBrace_GussetPlate_LeI
            {
                get
                {
                    return mConnection.IsActive((int)FieldIDs.URBrace_GussetPlate_LeI);
                }
            }
            #endregion
        }
        #endregion

        #region Non Summary Zone View specifics

        /// <summary>
        /// The two groups split the OrderIndex values of this zone: 0 to 7 covers section,
        /// material, slope angle, rotation, double section, OSL, LSOG and invert, and 8 to 10
        /// covers the three gusset plate lengths.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 7)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 8, 10)]
        private class GPlateVXB_VM_Zone2 : RegionZoneViewModel
        {
            #region Member Variables
            /// <summary>
            /// The connection whose ULBrace values this zone edits; every property read, write and
            /// IsActive check goes through it.
            /// </summary>
            private readonly IGPlateVXB mConnection;
            /// <summary>
            /// Kept so the filter delegates can look up each candidate name in the Sections and
            /// Materials collections when they run.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Builds the pick list for ULBrace_Section with the shape filter set in the
            /// constructor; it is assigned only there.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Section;
            /// <summary>
            /// Builds the pick list for ULBrace_Material with the steel-only filter set in the
            /// constructor.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Material;
            #endregion

            /// <summary>
            /// constructor
            /// </summary>
            /// <param name="Connection"></param>
            /// <param name="Database"></param>
            public GPlateVXB_VM_Zone2(IGPlateVXB Connection, IConnectionDatabase Database)
            {
                // Both fields are set before the factories are created, because the filter
                // delegates read mDatabase whenever they are invoked.
                mConnection = Connection;
                mDatabase = Database;
                // The filter receives a section name and accepts it only when that section's shape
                // is one of nine: W_shape, M, S, AISC_HP_Shape, MC, HSS_ROUND, HSSSquare, HSS_RECT
                // or C.
                mArticleFactoryULBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item)
                {
                    // Each comparison indexes mDatabase.Sections by name again, and the OR chain
                    // stops at the first match, so a W_shape section costs one lookup while a C
                    // section, or any shape outside the nine, costs nine.
                    return mDatabase.Sections[Item].Shape == SectionShapes.W_shape || mDatabase.Sections[Item].Shape == SectionShapes.M 
                    || mDatabase.Sections[Item].Shape == SectionShapes.S || mDatabase.Sections[Item].Shape == SectionShapes.AISC_HP_Shape || mDatabase.Sections[Item].Shape == SectionShapes.MC
                    || mDatabase.Sections[Item].Shape == SectionShapes.HSS_ROUND || mDatabase.Sections[Item].Shape == SectionShapes.HSSSquare || mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT
                    || mDatabase.Sections[Item].Shape == SectionShapes.C;
                });
                // The material factory uses a separate filter over mDatabase.Materials and is
                // independent of the section factory.
                mArticleFactoryULBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
                {
                    // Accepts a material only when its MaterialType is Steel, so materials of
                    // every other type are left out of the list.
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
            }

            /// <summary>
            /// true if any properties should be shown
            /// </summary>
            /// <returns></returns>
            public override bool IsAnyDataActive()
            {
                // Checks the eleven ULBrace field IDs in order and returns true at the first one
                // the connection reports active. The order affects only how many checks run, not
                // the result. For example, if only ULBrace_Invert is active, the method returns
                // true on the eighth check.
                foreach (FieldIDs id in new FieldIDs[] { FieldIDs.ULBrace_Section,
                                                            FieldIDs.ULBrace_Material,
                                                            FieldIDs.ULBrace_SlopeAngle,
                                                            FieldIDs.ULBrace_Rotation,
                                                            FieldIDs.ULBrace_DoubleSection,
                                                            FieldIDs.ULBrace_OSL,
                                                            FieldIDs.ULBrace_LSOG,
                                                            FieldIDs.ULBrace_Invert,
                                                            FieldIDs.ULBrace_GussetPlate_Le,
                                                            FieldIDs.ULBrace_GussetPlate_LeS,
                                                            FieldIDs.ULBrace_GussetPlate_LeI
                                                            })
                {
                    // A single active field is enough to report the zone as having data.
                    if (mConnection.IsActive((int)id))
                        return true;
                }
                // Reached only when the connection reports all eleven ULBrace fields as inactive.
                return false;
            }

            #region ULBrace

            /// <summary>
            /// Supplies the ULBrace_Section pick list. The shape of Criteria selects the factory
            /// overload: null uses the no-argument call, one element passes Criteria[0], and two or
            /// more pass only the first two elements.
            /// </summary>
            [PropertyArticleItemsValues((int)(ConnectionDesignFramework.Framework.FieldIDs.ULBrace_Section), "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_SectionArticleContent(string[] Criteria)
            {
                // A null array is checked first, so the Length test below only runs on a non-null
                // array.
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Section.CreateCollection();

                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Elements beyond index 1 are never read, so for example a three-element array
                    // behaves exactly like its first two elements.
                    return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
                }

            }

            /// <summary>
            /// Builds the material pick list with the same Criteria-to-overload mapping as the
            /// section list, but from the steel-only factory.
            /// </summary>
            [PropertyArticleItemsValues((int)(ConnectionDesignFramework.Framework.FieldIDs.ULBrace_Material), "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_MaterialArticleContent(string[] Criteria)
            {
                // Null criteria use the no-argument CreateCollection overload.
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }


            /// <summary>
            /// The section is held on the connection as a name string, and this property passes it
            /// through unchanged.
            /// </summary>
            [Property((int)(ConnectionDesignFramework.Framework.FieldIDs.ULBrace_Section), "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string ULBrace_Section
            {
                set
                {
                    // String equality in C# compares by value, so assigning an equal name performs
                    // no write and raises no notification.
                    if (mConnection.ULBrace_Section == value)
                        return;

                    mConnection.ULBrace_Section = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.ULBrace_Section;
                }
            }
            /// <summary>
            /// Shown or hidden by the editor according to whether the connection currently treats
            /// ULBrace_Section as active.
            /// </summary>
            [PropertyVisible((int)(ConnectionDesignFramework.Framework.FieldIDs.ULBrace_Section))]
            public bool IsVisibleULBrace_Section
            {
                get
                {
                    return mConnection.IsActive((int)ConnectionDesignFramework.Framework.FieldIDs.ULBrace_Section);
                }
            }


            /// <summary>
            /// The material is also a name string, passed through to the connection without any
            /// lookup or check here.
            /// </summary>
            [Property((int)(ConnectionDesignFramework.Framework.FieldIDs.ULBrace_Material), "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string ULBrace_Material
            {
                set
                {
                    if (mConnection.ULBrace_Material == value)
                        return;

                    mConnection.ULBrace_Material = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.ULBrace_Material;
                }
            }
            [PropertyVisible((int)(ConnectionDesignFramework.Framework.FieldIDs.ULBrace_Material))]
            public bool IsVisibleULBrace_Material
            {
                get
                {
                    return mConnection.IsActive((int)ConnectionDesignFramework.Framework.FieldIDs.ULBrace_Material);
                }
            }


            /// <summary>
            /// The slope angle is a plain double written to the connection as given; this layer
            /// applies no range check or unit conversion.
            /// </summary>
            [Property((int)(FieldIDs.ULBrace_SlopeAngle), "LABEL_SCR_00000156", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double ULBrace_SlopeAngle
            {
                set
                {
                    // Uses exact double equality, so 45.0 against 45.0000001 counts as a change
                    // and is written.
                    if (mConnection.ULBrace_SlopeAngle == value)
                        return;

                    mConnection.ULBrace_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.ULBrace_SlopeAngle;
                }
            }
            [PropertyVisible((int)(FieldIDs.ULBrace_SlopeAngle))]
            public bool IsVisibleULBrace_SlopeAngle
            {
                get
                {
                    return mConnection.IsActive((int)FieldIDs.ULBrace_SlopeAngle);
                }
            }


            /// <summary>
            /// Exposed as an int so the editor can match it against the int keys in
            /// ULBrace_RotationList, while the connection stores a BraceRotationAngle.
            /// </summary>
            [Property((int)(FieldIDs.ULBrace_Rotation), "LABEL_SCR_00000157", typeof(AISCStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int ULBrace_Rotation
            {
                set
                {
                    // Compares the enum's numeric value with the incoming key. For example, a
                    // stored value with numeric value 2 and an incoming 2 returns without writing.
                    if ((int)mConnection.ULBrace_Rotation == value)
                        return;

                    // Casts the editor's int key back to BraceRotationAngle; the dropdown supplies
                    // only keys 0 to 4.
                    mConnection.ULBrace_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    // Convert.ToInt32 returns the enum's underlying number, which is the same
                    // number the setter cast from, so a value written as 3 reads back as 3.
                    return Convert.ToInt32(mConnection.ULBrace_Rotation);
                }
            }

            /// <summary>
            /// Offers five choices keyed 0 to 4, each labelled by a localized AISCStrings resource.
            /// A new array is built on every read.
            /// </summary>
            [PropertyValues((int)(FieldIDs.ULBrace_Rotation))]
            public DisplayedKeyValuePair<int>[] ULBrace_RotationList
            {
                get
                {
                    // The keys here must match the numeric values that the setter casts to
                    // BraceRotationAngle and the getter reads back.
                    return new DisplayedKeyValuePair<int>[]
                    { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000006E),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000006F),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000070),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000071),
                        new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_JOA_00000072),
                    };
                }
            }
            /// <summary>
            /// The rotation dropdown follows the same active-field rule as every other ULBrace
            /// property.
            /// </summary>
            [PropertyVisible((int)(FieldIDs.ULBrace_Rotation))]
            public bool IsVisibleULBrace_Rotation
            {
                get
                {
                    return mConnection.IsActive((int)FieldIDs.ULBrace_Rotation);
                }
            }


            /// <summary>
            /// The boolean options from here through ULBrace_Invert store the flag on the
            /// connection as given and skip the write when it is already equal.
            /// </summary>
            [Property((int)(FieldIDs.ULBrace_DoubleSection), "LABEL_SCR_00000158", typeof(AISCStrings), OrderIndex = 4, Html = "BraceTDouble", IsLeading = false)]
            public bool ULBrace_DoubleSection
            {
                set
                {
                    if (mConnection.ULBrace_DoubleSection == value)
                        return;

                    mConnection.ULBrace_DoubleSection = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.ULBrace_DoubleSection;
                }
            }
            [PropertyVisible((int)(FieldIDs.ULBrace_DoubleSection))]
            public bool IsVisibleULBrace_DoubleSection
            {
                get
                {
                    return mConnection.IsActive((int)FieldIDs.ULBrace_DoubleSection);
                }
            }


            /// <summary>
            /// OrderIndex 5 keeps this option in the first group, the 0-to-7 range.
            /// </summary>
            [Property((int)(FieldIDs.ULBrace_OSL), "LABEL_SCR_00000159", typeof(AISCStrings), OrderIndex = 5, Html = "BraceOrient", IsLeading = true)]
            public bool ULBrace_OSL
            {
                set
                {
                    if (mConnection.ULBrace_OSL == value)
                        return;

                    mConnection.ULBrace_OSL = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.ULBrace_OSL;
                }
            }
            [PropertyVisible((int)(FieldIDs.ULBrace_OSL))]
            public bool IsVisibleULBrace_OSL
            {
                get
                {
                    return mConnection.IsActive((int)FieldIDs.ULBrace_OSL);
                }
            }


            /// <summary>
            /// OrderIndex 6 keeps this option in the first group alongside the section and
            /// orientation settings.
            /// </summary>
            [Property((int)(FieldIDs.ULBrace_LSOG), "LABEL_SCR_0000015A", typeof(AISCStrings), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true)]
            public bool ULBrace_LSOG
            {
                set
                {
                    if (mConnection.ULBrace_LSOG == value)
                        return;

                    mConnection.ULBrace_LSOG = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.ULBrace_LSOG;
                }
            }
            [PropertyVisible((int)(FieldIDs.ULBrace_LSOG))]
            public bool IsVisibleULBrace_LSOG
            {
                get
                {
                    return mConnection.IsActive((int)FieldIDs.ULBrace_LSOG);
                }
            }


            /// <summary>
            /// OrderIndex 7 is the last index in the first group; unlike its neighbours in this
            /// zone, it sets no Html value.
            /// </summary>
            [Property((int)(FieldIDs.ULBrace_Invert), "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 7, IsLeading = true)]
            public bool ULBrace_Invert
            {
                set
                {
                    if (mConnection.ULBrace_Invert == value)
                        return;

                    mConnection.ULBrace_Invert = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.ULBrace_Invert;
                }
            }
            [PropertyVisible((int)(FieldIDs.ULBrace_Invert))]
            public bool IsVisibleULBrace_Invert
            {
                get
                {
                    return mConnection.IsActive((int)FieldIDs.ULBrace_Invert);
                }
            }

            /// <summary>
            /// The three gusset lengths use OrderIndex 8, 9 and 10, which places them in the second
            /// group declared on this class.
            /// </summary>
            [Property((int)(FieldIDs.ULBrace_GussetPlate_Le), "LABEL_SCR_00000160", typeof(AISCStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public Quantity ULBrace_GussetPlate_Le
            {
                set
                {
                    // Equality uses the Quantity type's operator, and an unchanged quantity leaves
                    // the connection and the notifications untouched.
                    if (mConnection.ULBrace_GussetPlate_Le == value)
                        return;

                    mConnection.ULBrace_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.ULBrace_GussetPlate_Le;
                }
            }
            [PropertyVisible((int)(FieldIDs.ULBrace_GussetPlate_Le))]
            public bool IsVisibleULBrace_GussetPlate_Le
            {
                get
                {
                    return mConnection.IsActive((int)FieldIDs.ULBrace_GussetPlate_Le);
                }
            }

            /// <summary>
            /// Same write-if-different pattern as Le, with "2.0 in" as its quantity specification
            /// string.
            /// </summary>
            [Property((int)(FieldIDs.ULBrace_GussetPlate_LeS), "LABEL_SCR_0000028E", typeof(AISCStrings), OrderIndex = 9, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity ULBrace_GussetPlate_LeS
            {
                set
                {
                    if (mConnection.ULBrace_GussetPlate_LeS == value)
                        return;

                    mConnection.ULBrace_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.ULBrace_GussetPlate_LeS;
                }
            }
            [PropertyVisible((int)(FieldIDs.ULBrace_GussetPlate_LeS))]
            public bool IsVisibleULBrace_GussetPlate_LeS
            {
                get
                {
                    return mConnection.IsActive((int)FieldIDs.ULBrace_GussetPlate_LeS);
                }
            }

            /// <summary>
            /// OrderIndex 10 is the upper bound of the second group's range.
            /// </summary>
            [Property((int)(FieldIDs.ULBrace_GussetPlate_LeI), "LABEL_SCR_0000028F", typeof(AISCStrings), OrderIndex = 10, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity ULBrace_GussetPlate_LeI
            {
                set
                {
                    if (mConnection.ULBrace_GussetPlate_LeI == value)
                        return;

                    mConnection.ULBrace_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.ULBrace_GussetPlate_LeI;
                }
            }
            /// <summary>
            /// Visibility of the last gusset length depends only on whether ULBrace_GussetPlate_LeI
            /// is active on the connection.
            /// </summary>
            [PropertyVisible((int)(FieldIDs.ULBrace_GussetPlate_LeI))]
            public bool IsVisibleULBrace_GussetPlate_LeI
            {
                get
                {
                    return mConnection.IsActive((int)FieldIDs.ULBrace_GussetPlate_LeI);
                }
            }

            #endregion

        }

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 7)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 8, 10)]
        private partial class GPlateVXB_VM_Zone3 : RegionZoneViewModel
        {
            #region Member Variables
            /// <summary>
            /// The connection whose LLBrace values this zone reads and writes.
            /// </summary>
            private readonly IGPlateVXB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// The section factory for LLBrace_Section, built in the constructor with the
            /// nine-shape filter.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_Section;
            /// <summary>
            /// The material factory for LLBrace_Material, built in the constructor with the
            /// steel-only filter.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Material;
            #endregion

            /// <summary>
            /// constructor
            /// </summary>
            /// <param name="Connection"></param>
            /// <param name="Database"></param>
            public GPlateVXB_VM_Zone3(IGPlateVXB Connection, IConnectionDatabase Database)
            {
                // Assigned before the factories are built, because the filter delegates read
                // mDatabase each time they run.
                mConnection = Connection;
                mDatabase = Database;
                // Uses the same nine-shape test as the ULBrace zone, so the two brace pick lists
                // offer the same sections as long as both filters stay identical.
                mArticleFactoryLLBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item)
                {
                    return mDatabase.Sections[Item].Shape == SectionShapes.W_shape || mDatabase.Sections[Item].Shape == SectionShapes.M 
                    || mDatabase.Sections[Item].Shape == SectionShapes.S || mDatabase.Sections[Item].Shape == SectionShapes.AISC_HP_Shape || mDatabase.Sections[Item].Shape == SectionShapes.MC
                    || mDatabase.Sections[Item].Shape == SectionShapes.HSS_ROUND || mDatabase.Sections[Item].Shape == SectionShapes.HSSSquare || mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT
                    || mDatabase.Sections[Item].Shape == SectionShapes.C;
                });
                // The steel-only material filter mirrors the one in the ULBrace zone.
                mArticleFactoryLLBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
            }

            /// <summary>
            /// true if any properties should be shown
            /// </summary>
            /// <returns></returns>
            public override bool IsAnyDataActive()
            {
                // Checks the eleven LLBrace field IDs and returns true at the first one the
                // connection reports active.
                foreach (FieldIDs id in new FieldIDs[] { FieldIDs.LLBrace_Section,
                                                            FieldIDs.LLBrace_Material,
                                                            FieldIDs.LLBrace_SlopeAngle,
                                                            FieldIDs.LLBrace_Rotation,
                                                            FieldIDs.LLBrace_DoubleSection,
                                                            FieldIDs.LLBrace_OSL,
                                                            FieldIDs.LLBrace_LSOG,
                                                            FieldIDs.LLBrace_Invert,
                                                            FieldIDs.LLBrace_GussetPlate_Le,
                                                            FieldIDs.LLBrace_GussetPlate_LeS,
                                                            FieldIDs.LLBrace_GussetPlate_LeI
                                                            })
                {
                    // A single active LLBrace field is enough for the zone to report data.
                    if (mConnection.IsActive((int)id))
                        return true;
                }
                return false;
            }

            #region LLBrace

            /// <summary>
            /// The number of criteria selects the overload here just as it does for the ULBrace
            /// section list: null, one element, or the first two elements.
            /// </summary>
            [PropertyArticleItemsValues((int)(ConnectionDesignFramework.Framework.FieldIDs.LLBrace_Section), "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_SectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBrace_Section.CreateCollection();

                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
                }

            }

            /// <summary>
            /// Builds the LLBrace material pick list from the steel-only factory, using the same
            /// criteria handling as the section list.
            /// </summary>
            [PropertyArticleItemsValues((int)(ConnectionDesignFramework.Framework.FieldIDs.LLBrace_Material), "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBrace_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }


            /// <summary>
            /// The LLBrace section name is passed straight through to the connection, with the
            /// usual early return when it is unchanged.
            /// </summary>
            [Property((int)(ConnectionDesignFramework.Framework.FieldIDs.LLBrace_Section), "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string LLBrace_Section
            {
                set
                {
                    if (mConnection.LLBrace_Section == value)
                        return;

                    mConnection.LLBrace_Section = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.LLBrace_Section;
                }
            }
            [PropertyVisible((int)(ConnectionDesignFramework.Framework.FieldIDs.LLBrace_Section))]
            public bool IsVisibleLLBrace_Section
            {
                get
                {
                    return mConnection.IsActive((int)ConnectionDesignFramework.Framework.FieldIDs.LLBrace_Section);
                }
            }


            /// <summary>
            /// The material name is stored on the connection as given, and an equal string is not
            /// rewritten.
            /// </summary>
            [Property((int)(ConnectionDesignFramework.Framework.FieldIDs.LLBrace_Material), "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string LLBrace_Material
            {
                set
                {
                    if (mConnection.LLBrace_Material == value)
                        return;

                    mConnection.LLBrace_Material = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.LLBrace_Material;
                }
            }
            [PropertyVisible((int)(ConnectionDesignFramework.Framework.FieldIDs.LLBrace_Material))]
            public bool IsVisibleLLBrace_Material
            {
                get
                {
                    return mConnection.IsActive((int)ConnectionDesignFramework.Framework.FieldIDs.LLBrace_Material);
                }
            }


            /// <summary>
            /// The slope angle passes through as a double under exact equality, just as
            /// ULBrace_SlopeAngle does.
            /// </summary>
            [Property((int)(FieldIDs.LLBrace_SlopeAngle), "LABEL_SCR_00000156", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double LLBrace_SlopeAngle
            {
                set
                {
                    if (mConnection.LLBrace_SlopeAngle == value)
                        return;

                    mConnection.LLBrace_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.LLBrace_SlopeAngle;
                }
            }
            [PropertyVisible((int)(FieldIDs.LLBrace_SlopeAngle))]
            public bool IsVisibleLLBrace_SlopeAngle
            {
                get
                {
                    return mConnection.IsActive((int)FieldIDs.LLBrace_SlopeAngle);
                }
            }


            /// <summary>
            /// The int form lets the editor pair this value with the int keys of
            /// LLBrace_RotationList.
            /// </summary>
            [Property((int)(FieldIDs.LLBrace_Rotation), "LABEL_SCR_00000157", typeof(AISCStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int LLBrace_Rotation
            {
                set
                {
                    // Compares the numeric value of the stored enum with the incoming key and
                    // returns early when they match.
                    if ((int)mConnection.LLBrace_Rotation == value)
                        return;

                    // Casts the key back to BraceRotationAngle before storing it on the
                    // connection.
                    mConnection.LLBrace_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    // Reads the enum back as its underlying number, so the value round-trips with
                    // the setter's cast.
                    return Convert.ToInt32(mConnection.LLBrace_Rotation);
                }
            }

            /// <summary>
            /// Builds the same five keyed choices, 0 to 4, as ULBrace_RotationList, and creates a
            /// fresh array on each read.
            /// </summary>
            [PropertyValues((int)(FieldIDs.LLBrace_Rotation))]
            public DisplayedKeyValuePair<int>[] LLBrace_RotationList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000006E),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000006F),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000070),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000071),
                        new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_JOA_00000072),
                    };
                }
            }
            #endregion
        }
        #endregion
    }
}
