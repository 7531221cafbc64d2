using System;

using ConnectionDesignFrameworkVM;

using NZSConnectionDesign.Connections;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using General.Core;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    ///  ViewModel for Connection GPlateCBB
    /// </summary>
    /// <seealso cref="ConnectionDesignFrameworkVM.IConnectionViewModel" />
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone ViewModel classes

        private partial class GPlateCBB_VM_Zone4 : RegionZoneViewModel
        {
            #region Constructor
            #endregion

            #region Member Properties


            [Property((int)RK.LeftBeam_Material, "LABEL_CAR_0000001A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 1, Html = @"MaterialAS-NZS", IsLeading = true)]
            public string LeftBeam_Material
            {
                get { return mConnection.LeftBeam_Material; }
                set
                {
                    // Returning early when the value is unchanged skips both the write and
                    // NotifyPropertiesChanged. This keeps the editor from refreshing when the same
                    // value is selected again.
                    if (mConnection.LeftBeam_Material == value)
                        return;

                    mConnection.LeftBeam_Material = value;

                    // Changing one input can switch other fields on or off, so all properties are
                    // notified together and the IsVisible getters are read again.
                    NotifyPropertiesChanged();
                }

            }


            [PropertyVisible((int)RK.LeftBeam_Material)]
            public bool IsVisibleLeftBeam_Material
            {
                // Visibility is taken from whether the connection reports this key as active, so
                // the field is hidden whenever the key is inactive.
                get { return mConnection.IsActive((int)RK.LeftBeam_Material); }
            }



            [Property((int)RK.LeftBeamFlangePosition, "LABEL_CAR_00000172", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 2, Html = @"FlangePosition", IsLeading = true)]
            public int LeftBeamFlangePosition
            {
                // The enum is exposed as an int because the dropdown keys are ints. The value
                // stored in the connection is returned unchanged even if it is not one of the
                // listed keys.
                get { return Convert.ToInt32(mConnection.LeftBeamFlangePosition); }
                set
                {
                    if ((int)mConnection.LeftBeamFlangePosition == value)
                        return;

                    // The int is cast to the enum without checking it, so a number with no
                    // matching member is still stored. Only the keys 1 and 2 offered in
                    // LeftBeamFlangePositionList are meant to reach this setter.
                    mConnection.LeftBeamFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)value;

                    NotifyPropertiesChanged();
                }
            }



            [PropertyValues((int)RK.LeftBeamFlangePosition)]
            public DisplayedKeyValuePair<int>[] LeftBeamFlangePositionList
            {
                get
                {
                    // A new array is built on every read. The keys 1 and 2 are the integer values
                    // written into BuiltUpIFlangePosition by the setter, so they must keep
                    // matching that enum.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000006),
                        new DisplayedKeyValuePair<int>(2, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000007)
                    };
                }
            }


            [PropertyVisible((int)RK.LeftBeamFlangePosition)]
            public bool IsVisibleLeftBeamFlangePosition
            {
                get { return mConnection.IsActive((int)RK.LeftBeamFlangePosition); }
            }


            #endregion
        }

        /// <summary>
        /// The two group ranges 0-7 and 8-12 match the OrderIndex values of the brace properties,
        /// so renumbering an OrderIndex moves that field into the other group. Zone6 repeats the
        /// same ranges and has to stay in step with this class.
        /// </summary>
        [PropertyGroup("LABEL_CAR_00000037", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 0, 7)]
        [PropertyGroup("LABEL_SER_00000065", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 8, 12)]
        private class GPlateCBB_VM_Zone5 : RegionZoneViewModel
        {
            #region Constructor


            /// <summary>
            /// Initializes a new instance of the <see cref="GPlateCBB_VM_Zone5"/> class.
            /// </summary>
            /// <param name="Connection">The connection.</param>
            public GPlateCBB_VM_Zone5(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // The connection and database are stored before the factories are built. The
                // filter lambdas capture mDatabase and read it each time they run, not at
                // construction.
                mConnection = Connection;
                mDatabase = Database;


                mArticleFactoryURBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) =>
                {
                    // Only the shapes listed here are offered as brace sections, and any other
                    // shape in the database is filtered out of the pick list. Each call indexes
                    // mDatabase.Sections by the item key, so the filter relies on every key it is
                    // given being present in that collection. Zone6 has its own copy of this list,
                    // and the two must be kept identical for the left and right braces to offer
                    // the same sections.
                    return mDatabase.Sections[Item].Shape == SectionShapes.UniversalBeam ||

                        mDatabase.Sections[Item].Shape == SectionShapes.SHS ||
                        mDatabase.Sections[Item].Shape == SectionShapes.ROUND_BAR ||
                        mDatabase.Sections[Item].Shape == SectionShapes.Solid ||

                        mDatabase.Sections[Item].Shape == SectionShapes.HSSSquare ||
                        mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT ||
                        mDatabase.Sections[Item].Shape == SectionShapes.Elliptical ||
                        mDatabase.Sections[Item].Shape == SectionShapes.HSS_ROUND ||


                         mDatabase.Sections[Item].Shape == SectionShapes.Angle;
                });
                // The material pick list is restricted to steel by MaterialType. Grades of any
                // other type never appear, even when they exist in the database.
                mArticleFactoryURBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
            }

            #endregion

            #region Member Variables

            private readonly IGPlateCBB mConnection;

            private readonly IConnectionDatabase mDatabase;

            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_Section;

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Material;


            #endregion

            #region Member Functions




            public override bool IsAnyDataActive()
            {
                // The zone reports data as active if any one of these keys is active, so a key
                // added to this brace must also be listed here. If it is not, the zone could be
                // hidden while that field is still live.
                int[] lDataKeys = new int[] {
                    (int)RK.URBrace_Section,
                    (int)RK.URBrace_Material,
                    (int)RK.URBrace_SlopeAngle,
                    (int)RK.URBrace_Rotation,
                    (int)RK.URBrace_OSL,
                    (int)RK.URBrace_LSOG,
                    (int)RK.URBrace_Invert,
                    (int)RK.URBrace_dV,
                    (int)RK.URBrace_WP_x,
                    (int)RK.URBrace_WP_y,
                    (int)RK.URBrace_GussetPlate_Le,
                    (int)RK.URBrace_GussetPlate_LeS,
                    (int)RK.URBrace_GussetPlate_LeI
            };

                foreach (var item in lDataKeys)
                {
                    // The check returns on the first active key. The array order has no effect on
                    // the result, only on how many IsActive calls are made.
                    if (mConnection.IsActive(item) == true)
                        return true;
                }

                return false;
            }
            #endregion

            #region Properties
            /// <summary>
            /// Gets, method returns all ID of the sections ( provided as <see cref="string"/> Array) controlled by the property of ID <see cref="RK.URBrace_Section"/>.
            /// </summary>
            /// <value>
            /// All Section ID's
            /// </value>
            [PropertyArticleItemsValues((int)RK.URBrace_Section, "LABEL_CAR_00000039", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] URBrace_SectionArticleContent(string[] Criteria)
            {
                // A null criteria array returns the unfiltered collection. A single criterion
                // filters on Criteria[0], and two or more use only the first two, so any further
                // entries are ignored. An empty array takes the middle branch and reads
                // Criteria[0], which throws IndexOutOfRangeException.
                if (Criteria == null)
                    return mArticleFactoryURBrace_Section.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Section.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Gets, method returns all ID of the materials ( provided as <see cref="string"/> Array) controlled by the property of ID <see cref="RK.URBrace_Material"/>.
            /// </summary>
            /// <value>
            /// All Material ID's
            /// </value>
            [PropertyArticleItemsValues((int)RK.URBrace_Material, "LABEL_CAR_0000003A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] URBrace_MaterialArticleContent(string[] Criteria)
            {
                // This follows the same criteria rules as the section list. With null the full
                // steel list comes back, one entry filters on it, and entries after the second are
                // ignored. An empty array throws when Criteria[0] is read.
                if (Criteria == null)
                    return mArticleFactoryURBrace_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Gets or sets the URBrace_Section.
            /// </summary>
            /// <value>
            /// The parameter value <see cref="String"/>.
            /// </value>
            [Property((int)RK.URBrace_Section, "LABEL_CAR_0000005F", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 0, Html = @"SectionNZS", IsLeading = true)]
            public string URBrace_Section
            {
                get { return mConnection.URBrace_Section; }
                set
                {
                    if (mConnection.URBrace_Section == value)
                        return;

                    // Setting the section can change which other fields are active, and the
                    // notification that follows lets visibility update.
                    mConnection.URBrace_Section = value;

                    NotifyPropertiesChanged();
                }

            }


            /// <summary>
            /// Gets a value indicating whether this instance is URBrace_Section visible.
            /// </summary>
            /// <value>
            /// <c>true</c> if this instance is URBrace_Section visible; otherwise, <c>false</c>.
            /// </value>
            [PropertyVisible((int)RK.URBrace_Section)]
            public bool IsVisibleURBrace_Section
            {
                // The field shows only while the connection reports URBrace_Section as active.
                get { return mConnection.IsActive((int)RK.URBrace_Section); }
            }

            /// <summary>
            /// Gets or sets the URBrace_Material.
            /// </summary>
            /// <value>
            /// The parameter value <see cref="String"/>.
            /// </value>
            [Property((int)RK.URBrace_Material, "LABEL_CAR_0000001A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 1, Html = @"MaterialAS-NZS", IsLeading = true)]
            public string URBrace_Material
            {
                get { return mConnection.URBrace_Material; }
                set
                {
                    if (mConnection.URBrace_Material == value)
                        return;

                    mConnection.URBrace_Material = value;

                    NotifyPropertiesChanged();
                }

            }


            /// <summary>
            /// Gets a value indicating whether this instance is URBrace_Material visible.
            /// </summary>
            /// <value>
            /// <c>true</c> if this instance is URBrace_Material visible; otherwise, <c>false</c>.
            /// </value>
            [PropertyVisible((int)RK.URBrace_Material)]
            public bool IsVisibleURBrace_Material
            {
                get { return mConnection.IsActive((int)RK.URBrace_Material); }
            }


            /// <summary>
            /// Gets or sets the URBrace_SlopeAngle.
            /// </summary>
            /// <value>
            /// The parameter value <see cref="double"/>.
            /// </value>
            [Property((int)RK.URBrace_SlopeAngle, "LABEL_JOA_00000001", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 2, Html = @"SlopeAngle", IsLeading = true)]
            public double URBrace_SlopeAngle
            {
                get { return mConnection.URBrace_SlopeAngle; }
                set
                {
                    // The comparison is an exact double equality, so any difference at all in the
                    // value counts as a change and triggers a notification.
                    if (mConnection.URBrace_SlopeAngle == value)
                        return;

                    mConnection.URBrace_SlopeAngle = value;

                    NotifyPropertiesChanged();
                }

            }


            /// <summary>
            /// Gets a value indicating whether this instance is URBrace_SlopeAngle visible.
            /// </summary>
            /// <value>
            /// <c>true</c> if this instance is URBrace_SlopeAngle visible; otherwise, <c>false</c>.
            /// </value>
            [PropertyVisible((int)RK.URBrace_SlopeAngle)]
            public bool IsVisibleURBrace_SlopeAngle
            {
                get { return mConnection.IsActive((int)RK.URBrace_SlopeAngle); }
            }

            /// <summary>
            /// Gets or sets the URBrace_Rotation.
            /// </summary>
            /// <value>
            /// The parameter value <see cref="int"/>.
            /// </value>
            [Property((int)RK.URBrace_Rotation, "LABEL_JOA_00000002", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 3, Html = @"BraceTRotation", IsLeading = true)]
            public int URBrace_Rotation
            {
                get { return Convert.ToInt32(mConnection.URBrace_Rotation); }
                set
                {
                    if ((int)mConnection.URBrace_Rotation == value)
                        return;

                    // The cast has no range check, and a value outside 0 to 4 would still be
                    // assigned to the connection.
                    mConnection.URBrace_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the URBrace rotation possible values.
            /// </summary>
            /// <value>
            /// The URBrace rotation possible values.
            /// </value>
            [PropertyValues((int)RK.URBrace_Rotation)]
            public DisplayedKeyValuePair<int>[] URBrace_RotationList
            {
                get
                {
                    // Keys 0 to 4 are cast directly to BraceRotationAngle in the setter. Adding or
                    // renumbering an entry here changes which enum member gets stored.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_JOA_00000001),
                        new DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_SER_00000010),
                        new DisplayedKeyValuePair<int>(2, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_SER_00000011),
                        new DisplayedKeyValuePair<int>(3, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_SER_00000012),
                        new DisplayedKeyValuePair<int>(4, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_SER_00000013)
                    };
                }
            }

            /// <summary>
            /// Gets a value indicating whether this instance is URBrace_Rotation visible.
            /// </summary>
            /// <value>
            /// <c>true</c> if this instance is URBrace_Rotation visible; otherwise, <c>false</c>.
            /// </value>
            [PropertyVisible((int)RK.URBrace_Rotation)]
            public bool IsVisibleURBrace_Rotation
            {
                get { return mConnection.IsActive((int)RK.URBrace_Rotation); }
            }



            /// <summary>
            /// Gets or sets the URBrace_OSL.
            /// </summary>
            /// <value>
            /// The parameter value <see cref="bool"/>.
            /// </value>
            [Property((int)RK.URBrace_OSL, "LABEL_SER_00000016", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 4, Html = @"BraceOrientEN", IsLeading = true)]
            public bool URBrace_OSL
            {
                get { return mConnection.URBrace_OSL; }
                set
                {
                    if (mConnection.URBrace_OSL == value)
                        return;

                    mConnection.URBrace_OSL = value;

                    NotifyPropertiesChanged();
                }

            }


            /// <summary>
            /// Gets a value indicating whether this instance is URBrace_OSL visible.
            /// </summary>
            /// <value>
            /// <c>true</c> if this instance is URBrace_OSL visible; otherwise, <c>false</c>.
            /// </value>
            [PropertyVisible((int)RK.URBrace_OSL)]
            public bool IsVisibleURBrace_OSL
            {
                get { return mConnection.IsActive((int)RK.URBrace_OSL); }
            }

            /// <summary>
            /// Gets or sets the URBrace_LSOG.
            /// </summary>
            /// <value>
            /// The parameter value <see cref="bool"/>.
            /// </value>
            [Property((int)RK.URBrace_LSOG, "LABEL_SER_00000017", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 5, Html = @"BraceLSOGEN", IsLeading = true)]
            public bool URBrace_LSOG
            {
                get { return mConnection.URBrace_LSOG; }
                set
                {
                    if (mConnection.URBrace_LSOG == value)
                        return;

                    mConnection.URBrace_LSOG = value;

                    NotifyPropertiesChanged();
                }

            }


            /// <summary>
            /// Gets a value indicating whether this instance is URBrace_LSOG visible.
            /// </summary>
            /// <value>
            /// <c>true</c> if this instance is URBrace_LSOG visible; otherwise, <c>false</c>.
            /// </value>
            [PropertyVisible((int)RK.URBrace_LSOG)]
            public bool IsVisibleURBrace_LSOG
            {
                get { return mConnection.IsActive((int)RK.URBrace_LSOG); }
            }

            /// <summary>
            /// Gets or sets the URBrace_Invert.
            /// </summary>
            /// <value>
            /// The parameter value <see cref="bool"/>.
            /// </value>
            [Property((int)RK.URBrace_Invert, "LABEL_SER_00000018", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 6, IsLeading = true)]
            public bool URBrace_Invert
            {
                get { return mConnection.URBrace_Invert; }
                set
                {
                    if (mConnection.URBrace_Invert == value)
                        return;

                    mConnection.URBrace_Invert = value;

                    NotifyPropertiesChanged();
                }

            }


            /// <summary>
            /// Gets a value indicating whether this instance is URBrace_Invert visible.
            /// </summary>
            /// <value>
            /// <c>true</c> if this instance is URBrace_Invert visible; otherwise, <c>false</c>.
            /// </value>
            [PropertyVisible((int)RK.URBrace_Invert)]
            public bool IsVisibleURBrace_Invert
            {
                get { return mConnection.IsActive((int)RK.URBrace_Invert); }
            }


            /// <summary>
            /// Gets or sets the URBrace_dV.
            /// </summary>
            /// <value>
            /// The parameter value <see cref="Bentley.Structural.Units.Quantity"/>.
            /// </value>
            [Property((int)RK.URBrace_dV, "LABEL_SER_00000019", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 7, Html = @"VerForceEN", IsLeading = false)]
            [QuantitySpecifications("0 kn")]
            public Bentley.Structural.Units.Quantity URBrace_dV
            {
                // The force field defaults to 0 kN according to its QuantitySpecifications
                // attribute.
                get { return mConnection.URBrace_dV; }
                set
                {
                    // The Quantity values are compared with ==, and the setter returns only when
                    // that operator reports the two as equal.
                    if (mConnection.URBrace_dV == value)
                        return;

                    mConnection.URBrace_dV = value;

                    NotifyPropertiesChanged();
                }

            }


            /// <summary>
            /// Gets a value indicating whether this instance is URBrace_dV visible.
            /// </summary>
            /// <value>
            /// <c>true</c> if this instance is URBrace_dV visible; otherwise, <c>false</c>.
            /// </value>
            [PropertyVisible((int)RK.URBrace_dV)]
            public bool IsVisibleURBrace_dV
            {
                get { return mConnection.IsActive((int)RK.URBrace_dV); }
            }


            /// <summary>
            /// Gets or sets the URBrace_WP_x.
            /// </summary>
            /// <value>
            /// The parameter value <see cref="Bentley.Structural.Units.Quantity"/>.
            /// </value>
            [Property((int)RK.URBrace_WP_x, "LABEL_SER_0000001A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 8, Html = @"BraceDisplAS", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Bentley.Structural.Units.Quantity URBrace_WP_x
            {
                // The work-point offset defaults to 0 mm, and the same default applies to WP_y
                // below.
                get { return mConnection.URBrace_WP_x; }
                set
                {
                    if (mConnection.URBrace_WP_x == value)
                        return;

                    mConnection.URBrace_WP_x = value;

                    NotifyPropertiesChanged();
                }

            }


            /// <summary>
            /// Gets a value indicating whether this instance is URBrace_WP_x visible.
            /// </summary>
            /// <value>
            /// <c>true</c> if this instance is URBrace_WP_x visible; otherwise, <c>false</c>.
            /// </value>
            [PropertyVisible((int)RK.URBrace_WP_x)]
            public bool IsVisibleURBrace_WP_x
            {
                get { return mConnection.IsActive((int)RK.URBrace_WP_x); }
            }


            /// <summary>
            /// Gets or sets the URBrace_WP_y.
            /// </summary>
            /// <value>
            /// The parameter value <see cref="Bentley.Structural.Units.Quantity"/>.
            /// </value>
            [Property((int)RK.URBrace_WP_y, "LABEL_SER_0000001B", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 9, Html = @"BraceDisplAS", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Bentley.Structural.Units.Quantity URBrace_WP_y
            {
                get { return mConnection.URBrace_WP_y; }
                set
                {
                    if (mConnection.URBrace_WP_y == value)
                        return;

                    mConnection.URBrace_WP_y = value;

                    NotifyPropertiesChanged();
                }

            }


            /// <summary>
            /// Gets a value indicating whether this instance is URBrace_WP_y visible.
            /// </summary>
            /// <value>
            /// <c>true</c> if this instance is URBrace_WP_y visible; otherwise, <c>false</c>.
            /// </value>
            [PropertyVisible((int)RK.URBrace_WP_y)]
            public bool IsVisibleURBrace_WP_y
            {
                get { return mConnection.IsActive((int)RK.URBrace_WP_y); }
            }

            /// <summary>
            /// Gets or sets the URBrace_GussetPlate_Le.
            /// </summary>
            /// <value>
            /// The parameter value <see cref="Bentley.Structural.Units.Quantity"/>.
            /// </value>
            [Property((int)RK.URBrace_GussetPlate_Le, "LABEL_SER_0000001C", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 10, Html = @"GussetLAS", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_Le
            {
                // This edge distance defaults to 25 mm, while the LeS and LeI distances default to
                // 50 mm.
                get { return mConnection.URBrace_GussetPlate_Le; }
                set
                {
                    if (mConnection.URBrace_GussetPlate_Le == value)
                        return;

                    mConnection.URBrace_GussetPlate_Le = value;

                    NotifyPropertiesChanged();
                }

            }


            /// <summary>
            /// Gets a value indicating whether this instance is URBrace_GussetPlate_Le visible.
            /// </summary>
            /// <value>
            /// <c>true</c> if this instance is URBrace_GussetPlate_Le visible; otherwise, <c>false</c>.
            /// </value>
            [PropertyVisible((int)RK.URBrace_GussetPlate_Le)]
            public bool IsVisibleURBrace_GussetPlate_Le
            {
                get { return mConnection.IsActive((int)RK.URBrace_GussetPlate_Le); }
            }


            /// <summary>
            /// Gets or sets the URBrace_GussetPlate_LeS.
            /// </summary>
            /// <value>
            /// The parameter value <see cref="Bentley.Structural.Units.Quantity"/>.
            /// </value>
            [Property((int)RK.URBrace_GussetPlate_LeS, "LABEL_SER_0000001D", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 11, Html = @"GussetLAS", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_LeS
            {
                get { return mConnection.URBrace_GussetPlate_LeS; }
                set
                {
                    if (mConnection.URBrace_GussetPlate_LeS == value)
                        return;

                    mConnection.URBrace_GussetPlate_LeS = value;

                    NotifyPropertiesChanged();
                }

            }


            /// <summary>
            /// Gets a value indicating whether this instance is URBrace_GussetPlate_LeS visible.
            /// </summary>
            /// <value>
            /// <c>true</c> if this instance is URBrace_GussetPlate_LeS visible; otherwise, <c>false</c>.
            /// </value>
            [PropertyVisible((int)RK.URBrace_GussetPlate_LeS)]
            public bool IsVisibleURBrace_GussetPlate_LeS
            {
                get { return mConnection.IsActive((int)RK.URBrace_GussetPlate_LeS); }
            }


            /// <summary>
            /// Gets or sets the URBrace_GussetPlate_LeI.
            /// </summary>
            /// <value>
            /// The parameter value <see cref="Bentley.Structural.Units.Quantity"/>.
            /// </value>
            [Property((int)RK.URBrace_GussetPlate_LeI, "LABEL_SER_0000001E", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 12, Html = @"GussetLAS", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_LeI
            {
                get { return mConnection.URBrace_GussetPlate_LeI; }
                set
                {
                    if (mConnection.URBrace_GussetPlate_LeI == value)
                        return;

                    mConnection.URBrace_GussetPlate_LeI = value;

                    NotifyPropertiesChanged();
                }

            }


            /// <summary>
            /// Gets a value indicating whether this instance is URBrace_GussetPlate_LeI visible.
            /// </summary>
            /// <value>
            /// <c>true</c> if this instance is URBrace_GussetPlate_LeI visible; otherwise, <c>false</c>.
            /// </value>
            [PropertyVisible((int)RK.URBrace_GussetPlate_LeI)]
            public bool IsVisibleURBrace_GussetPlate_LeI
            {
                get { return mConnection.IsActive((int)RK.URBrace_GussetPlate_LeI); }
            }





            #endregion
        }


        [PropertyGroup("LABEL_CAR_00000037", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 0, 7)]
        [PropertyGroup("LABEL_SER_00000065", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 8, 12)]
        private partial class GPlateCBB_VM_Zone6 : RegionZoneViewModel
        {
            #region Constructor


            /// <summary>
            /// Initializes a new instance of the <see cref="GPlateCBB_VM_Zone6"/> class.
            /// </summary>
            /// <param name="Connection">The connection.</param>
            public GPlateCBB_VM_Zone6(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // The connection and database are stored first because the filter lambdas read
                // mDatabase whenever they are evaluated.
                mConnection = Connection;
                mDatabase = Database;


                // This repeats the Zone5 shape list for the upper-left brace, and any change to
                // the accepted shapes has to be made in both places.
                mArticleFactoryULBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) =>
                {
                    return mDatabase.Sections[Item].Shape == SectionShapes.UniversalBeam ||

                        mDatabase.Sections[Item].Shape == SectionShapes.SHS ||
                        mDatabase.Sections[Item].Shape == SectionShapes.ROUND_BAR ||
                        mDatabase.Sections[Item].Shape == SectionShapes.Solid ||

                        mDatabase.Sections[Item].Shape == SectionShapes.HSSSquare ||
                        mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT ||
                        mDatabase.Sections[Item].Shape == SectionShapes.Elliptical ||
                        mDatabase.Sections[Item].Shape == SectionShapes.HSS_ROUND ||


                         mDatabase.Sections[Item].Shape == SectionShapes.Angle;
                });

                // Materials for the upper-left brace are also limited to the steel MaterialType.
                mArticleFactoryULBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
            }

            #endregion

            #region Member Variables

            private readonly IGPlateCBB mConnection;

            private readonly IConnectionDatabase mDatabase;

            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Section;

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Material;


            #endregion

            #region Member Functions




            public override bool IsAnyDataActive()
            {
                // Every ULBrace key shown in the editor has to be listed here. If one is left out,
                // a zone whose only active field is that key would be reported as having no active
                // data.
                int[] lDataKeys = new int[] {
                    (int)RK.ULBrace_Section,
                    (int)RK.ULBrace_Material,
                    (int)RK.ULBrace_SlopeAngle,
                    (int)RK.ULBrace_Rotation,
                    (int)RK.ULBrace_OSL,
                    (int)RK.ULBrace_LSOG,
                    (int)RK.ULBrace_Invert,
                    (int)RK.ULBrace_dV,
                    (int)RK.ULBrace_WP_x,
                    (int)RK.ULBrace_WP_y,
                    (int)RK.ULBrace_GussetPlate_Le,
                    (int)RK.ULBrace_GussetPlate_LeS,
                    (int)RK.ULBrace_GussetPlate_LeI
            };

                foreach (var item in lDataKeys)
                {
                    if (mConnection.IsActive(item) == true)
                        return true;
                }

                return false;
            }
            #endregion

            #region Properties
            /// <summary>
            /// Gets, method returns all ID of the sections ( provided as <see cref="string"/> Array) controlled by the property of ID <see cref="RK.ULBrace_Section"/>.
            /// </summary>
            /// <value>
            /// All Section ID's
            /// </value>
            [PropertyArticleItemsValues((int)RK.ULBrace_Section, "LABEL_CAR_00000039", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULBrace_SectionArticleContent(string[] Criteria)
            {
                // This follows the same criteria rules as the upper-right brace. Null returns all
                // sections, and an empty array throws when Criteria[0] is read.
                if (Criteria == null)
                    return mArticleFactoryULBrace_Section.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Gets, method returns all ID of the materials ( provided as <see cref="string"/> Array) controlled by the property of ID <see cref="RK.ULBrace_Material"/>.
            /// </summary>
            /// <value>
            /// All Material ID's
            /// </value>
            [PropertyArticleItemsValues((int)RK.ULBrace_Material, "LABEL_CAR_0000003A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULBrace_MaterialArticleContent(string[] Criteria)
            {
                // Null returns all steel materials, and only the first two criteria are used. An
                // empty array throws when Criteria[0] is read.
                if (Criteria == null)
                    return mArticleFactoryULBrace_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Gets or sets the ULBrace_Section.
            /// </summary>
            /// <value>
            /// The parameter value <see cref="String"/>.
            /// </value>
            [Property((int)RK.ULBrace_Section, "LABEL_CAR_0000005F", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 0, Html = @"SectionNZS", IsLeading = true)]
            public string ULBrace_Section
            {
                get { return mConnection.ULBrace_Section; }
                set
                {
                    if (mConnection.ULBrace_Section == value)
                        return;

                    mConnection.ULBrace_Section = value;

                    NotifyPropertiesChanged();
                }

            }


            /// <summary>
            /// Gets a value indicating whether this instance is ULBrace_Section visible.
            /// </summary>
            /// <value>
            /// <c>true</c> if this instance is ULBrace_Section visible; otherwise, <c>false</c>.
            /// </value>
            [PropertyVisible((int)RK.ULBrace_Section)]
            public bool IsVisibleULBrace_Section
            {
                // The field shows only while the connection reports ULBrace_Section as active.
                get { return mConnection.IsActive((int)RK.ULBrace_Section); }
            }

            /// <summary>
            /// Gets or sets the ULBrace_Material.
            /// </summary>
            /// <value>
            /// The parameter value <see cref="String"/>.
            /// </value>
            [Property((int)RK.ULBrace_Material, "LABEL_CAR_0000001A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 1, Html = @"MaterialAS-NZS", IsLeading = true)]
            public string ULBrace_Material
            {
                get { return mConnection.ULBrace_Material; }
                set
                {
                    if (mConnection.ULBrace_Material == value)
                        return;

                    mConnection.ULBrace_Material = value;

                    NotifyPropertiesChanged();
                }

            }


            /// <summary>
            /// Gets a value indicating whether this instance is ULBrace_Material visible.
            /// </summary>
            /// <value>
            /// <c>true</c> if this instance is ULBrace_Material visible; otherwise, <c>false</c>.
            /// </value>
            [PropertyVisible((int)RK.ULBrace_Material)]
            public bool IsVisibleULBrace_Material
            {
                get { return mConnection.IsActive((int)RK.ULBrace_Material); }
            }


            /// <summary>
            /// Gets or sets the ULBrace_SlopeAngle.
            /// </summary>
            /// <value>
            /// The parameter value <see cref="double"/>.
            /// </value>
            [Property((int)RK.ULBrace_SlopeAngle, "LABEL_JOA_00000001", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 2, Html = @"SlopeAngle", IsLeading = true)]
            public double ULBrace_SlopeAngle
            {
                get { return mConnection.ULBrace_SlopeAngle; }
                set
                {
                    if (mConnection.ULBrace_SlopeAngle == value)
                        return;

                    mConnection.ULBrace_SlopeAngle = value;

                    NotifyPropertiesChanged();
                }

            }


            /// <summary>
            /// Gets a value indicating whether this instance is ULBrace_SlopeAngle visible.
            /// </summary>
            /// <value>
            /// <c>true</c> if this instance is ULBrace_SlopeAngle visible; otherwise, <c>false</c>.
            /// </value>
            [PropertyVisible((int)RK.ULBrace_SlopeAngle)]
            public bool IsVisibleULBrace_SlopeAngle
            {
                get { return mConnection.IsActive((int)RK.ULBrace_SlopeAngle); }
            }

            /// <summary>
            /// Gets or sets the ULBrace_Rotation.
            /// </summary>
            /// <value>
            /// The parameter value <see cref="int"/>.
            /// </value>
            [Property((int)RK.ULBrace_Rotation, "LABEL_JOA_00000002", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 3, Html = @"BraceTRotation", IsLeading = true)]
            public int ULBrace_Rotation
            {
                get { return Convert.ToInt32(mConnection.ULBrace_Rotation); }
                set
                {
                    if ((int)mConnection.ULBrace_Rotation == value)
                        return;

                    // The value is cast straight to BraceRotationAngle without validation, in the
                    // same way as the upper-right brace. Only the dropdown keys are meant to
                    // arrive here.
                    mConnection.ULBrace_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value;

                    NotifyPropertiesChanged();
                }
            }
            #endregion
        }
        #endregion
    }


}
