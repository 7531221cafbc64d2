/*
 * Shows the fields of an IGPlateCBB connection in a property editor, split across zone view models
 * that each wrap the same connection object and read and write its properties directly. Each
 * editable property has a numeric id in its Property attribute. The matching PropertyVisible,
 * PropertyValues and PropertyArticleItemsValues members reuse that id, and every visibility member
 * shown returns mConnection.IsActive for it. Setters write through to the connection and then call
 * NotifyPropertiesChanged, and they skip both steps when the new value equals the current one. The
 * brace zones build filtered article factories in their constructors, and their article-content
 * methods use them to list the sections and steel materials a user can pick.
 */
using System;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using System.Runtime.CompilerServices;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using General.ControlsBuilder;
using ASConnectionDesign;
using ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {

        private partial class GPlateCBB_VM_Zone4 : RegionZoneViewModel
        {
            /// <summary>
            /// Field 27 counts as visible exactly when the connection reports id 27 active, so
            /// visibility is always recomputed from the connection and never cached here.
            /// </summary>
            [PropertyVisible(27)]
            public bool IsVisibleLeftBeam_Section
            {
                get
                {
                    return mConnection.IsActive(27);
                }
            }

            /// <summary>
            /// The setter compares with the stored material name first, so assigning the same name
            /// neither writes to the connection nor raises a change notice.
            /// </summary>
            [Property(28, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
            public string LeftBeam_Material
            {
                get
                {
                    return mConnection.LeftBeam_Material;
                }
                set
                {
                    if (mConnection.LeftBeam_Material == value)
                        return;
                    mConnection.LeftBeam_Material = value;
                    // The notice is raised only after the connection holds the new value, so any
                    // listener that re-reads properties in response sees the update.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(28)]
            public bool IsVisibleLeftBeam_Material
            {
                get
                {
                    return mConnection.IsActive(28);
                }
            }


            /// <summary>
            /// Exposes the BuiltUpIFlangePosition enum as an int so the dropdown built from
            /// LeftBeamFlangePositionList can bind to it. For example, picking the entry keyed 2
            /// casts 2 back to the enum member whose underlying value is 2.
            /// </summary>
            [Property(29, "LABEL_SER_00000167", typeof(ASStrings), OrderIndex = 2, Html = "FlangePosition", IsLeading = true)]
            public int LeftBeamFlangePosition
            {
                get
                {
                    return Convert.ToInt32(mConnection.LeftBeamFlangePosition);
                }
                set
                {
                    // The stored enum is compared as an int so that re-selecting the current entry
                    // causes no write and no notification.
                    if ((int)mConnection.LeftBeamFlangePosition == value)
                        return;
                    // The dropdown offers keys 1 and 2 only, but a C# enum cast does not itself
                    // reject other integers.
                    mConnection.LeftBeamFlangePosition = (BuiltUpIFlangePosition)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new two-entry array is built on every read, pairing keys 1 and 2 with localized
            /// labels. These keys must equal the enum's underlying values, or the getter's result
            /// will not select an entry.
            /// </summary>
            [PropertyValues(29)]
            public DisplayedKeyValuePair<int>[] LeftBeamFlangePositionList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000008),
                                                              new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_00000009)};
                }
            }
            [PropertyVisible(29)]
            public bool IsVisibleLeftBeamFlangePosition
            {
                get
                {
                    return mConnection.IsActive(29);
                }
            }

        }

        /// <summary>
        /// The index ranges 0–7 and 8–12 in these two groups line up with the OrderIndex values of
        /// this zone's properties. That divides URBrace_Section through URBrace_dV from
        /// URBrace_WP_x through URBrace_GussetPlate_LeI.
        /// </summary>
        [PropertyGroup("LABEL_SER_00000050", typeof(ASStrings), 0, 7)]   
        [PropertyGroup("LABEL_SER_000001A2", typeof(ASStrings), 8, 12)]
        private class GPlateCBB_VM_Zone5 : RegionZoneViewModel
        {
            #region Variables
            /// <summary>
            /// The zone keeps no copy of the values: every property below reads and writes this
            /// connection directly.
            /// </summary>
            private readonly ASConnectionDesign.Connections.IGPlateCBB mConnection;
            /// <summary>
            /// Held for the article filters, which look items up by key in its Sections and
            /// Materials collections.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Built once in the constructor and reused by URBrace_SectionArticleContent for every
            /// listing request.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Material;
            #endregion

            #region Constructors
            /// <summary>
            /// Both factories are created here from the database passed in, and its Sections and
            /// Materials are read immediately. A null database therefore fails at construction, not
            /// later.
            /// </summary>
            public GPlateCBB_VM_Zone5(ASConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;


                // The filter takes an item key, looks the section up in mDatabase.Sections, and
                // accepts it when its shape is U, pipe, L, T, I, double angle or double C. Because
                // || short-circuits, a U section is accepted after the first comparison, while a
                // shape outside the set is tested against every alternative before being rejected.
                mArticleFactoryURBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                                         Item => mDatabase.Sections[Item].Shape == SectionShapes.U ||
                                         mDatabase.Sections[Item].Shape == SectionShapes.PipeSection || 
                                         mDatabase.Sections[Item].Shape == SectionShapes.L ||
                                         mDatabase.Sections[Item].Shape == SectionShapes.U ||
                                         mDatabase.Sections[Item].Shape == SectionShapes.T ||
                                         mDatabase.Sections[Item].Shape == SectionShapes.I ||
                                         mDatabase.Sections[Item].Shape == SectionShapes.DoubleAngles ||
                                         mDatabase.Sections[Item].Shape == SectionShapes.PipeSection ||
                                         mDatabase.Sections[Item].Shape == SectionShapes.DoubleCShape);

                // Only materials whose type is Steel pass, so the brace material list never offers
                // other material types.
                mArticleFactoryURBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                                                    Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }
            #endregion

            public override bool IsAnyDataActive()
            {
                // These IDs must match the Property IDs declared in this class, 30 to 42. The zone
                // reports data only when at least one of them is active, so a new field whose id
                // is left out here never makes the zone count as active on its own.
                int[] myIds = { 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42 };

                // The loop returns on the first active id, so the order of myIds changes only how
                // many IsActive calls are made, not the result.
                foreach (var item in myIds)
                {
                    if (mConnection.IsActive(item)) return true;
                }
                return false;
            }

            /// <summary>
            /// Supplies the choices for field 30, with Criteria choosing the factory overload. Null
            /// lists everything, one element passes one criterion, and two or more pass only the
            /// first two. An empty array is not null and has length 0, so it reaches the else
            /// branch, where Criteria[0] throws IndexOutOfRangeException; callers must pass null or
            /// a non-empty array.
            /// </summary>
            [PropertyArticleItemsValues(30, "LABEL_SER_00000052", typeof(ASStrings))]
            public NameImagePair[] URBrace_SectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBrace_Section.CreateCollection();
                }
                if (Criteria.Length == 1)
                {
                    return mArticleFactoryURBrace_Section.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryURBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Uses the same dispatch on Criteria as the section list, over the steel-only material
            /// factory for field 31, with the same need for null or a non-empty array.
            /// </summary>
            [PropertyArticleItemsValues(31, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] URBrace_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBrace_Material.CreateCollection();
                }
                if (Criteria.Length == 1)
                {
                    return mArticleFactoryURBrace_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryURBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Stores the chosen section name on the connection. The equality check keeps a
            /// repeated assignment of the same name from raising a change notice.
            /// </summary>
            [Property(30, "LABEL_SER_00000076", typeof(ASStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string URBrace_Section
            {
                get
                {
                    return mConnection.URBrace_Section;
                }
                set
                {
                    if (mConnection.URBrace_Section == value)
                        return;
                    mConnection.URBrace_Section = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// When the connection reports id 30 inactive, the field is hidden, but its value stays
            /// stored on the connection.
            /// </summary>
            [PropertyVisible(30)]
            public bool IsVisibleURBrace_Section
            {
                get
                {
                    return mConnection.IsActive(30);
                }
            }

            [Property(31, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
            public string URBrace_Material
            {
                get
                {
                    return mConnection.URBrace_Material;
                }
                set
                {
                    if (mConnection.URBrace_Material == value)
                        return;
                    mConnection.URBrace_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(31)]
            public bool IsVisibleURBrace_Material
            {
                get
                {
                    return mConnection.IsActive(31);
                }
            }

            /// <summary>
            /// Uses exact double equality, so a value that differs only in its last bit still
            /// counts as a change and triggers NotifyPropertiesChanged.
            /// </summary>
            [Property(32, "LABEL_SER_00000226", typeof(ASStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double URBrace_SlopeAngle
            {
                get
                {
                    return mConnection.URBrace_SlopeAngle;
                }
                set
                {
                    if (mConnection.URBrace_SlopeAngle == value)
                        return;
                    mConnection.URBrace_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(32)]
            public bool IsVisibleURBrace_SlopeAngle
            {
                get
                {
                    return mConnection.IsActive(32);
                }
            }

            /// <summary>
            /// Exposes BraceRotationAngle as its underlying int. The getter's Convert.ToInt32
            /// yields the same number the rotation list uses as a key, so the editor can find the
            /// current entry.
            /// </summary>
            [Property(33, "LABEL_SER_00000227", typeof(ASStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int URBrace_Rotation
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBrace_Rotation);
                }
                set
                {
                    // Compared as an int so that an unchanged selection causes no cast, no write
                    // and no notice.
                    if ((int)mConnection.URBrace_Rotation == value)
                        return;
                    mConnection.URBrace_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys are taken from the enum members rather than from literals, so they stay in step
            /// with the setter's cast. The five entries are Auto, then 0, 90, 180 and 270, in that
            /// order, and a new array is built on every read.
            /// </summary>
            [PropertyValues(33)]
            public DisplayedKeyValuePair<int>[] URBrace_RotationList
            {
                get
                {

                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Auto, ASStrings.DROPDOWN_SER_00000091),
                                                              new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle0, ASStrings.DROPDOWN_SER_00000088),
                                                              new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle90, ASStrings.DROPDOWN_SER_0000008A),
                                                              new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle180, ASStrings.DROPDOWN_SER_00000089),
                                                              new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle270, ASStrings.DROPDOWN_SER_0000008B)
                };
                }
            }
            [PropertyVisible(33)]
            public bool IsVisibleURBrace_Rotation
            {
                get
                {
                    return mConnection.IsActive(33);
                }
            }

            /// <summary>
            /// A plain boolean written straight through to the connection. Toggling it to its
            /// current state is ignored by the equality check.
            /// </summary>
            [Property(34, "LABEL_SER_00000169", typeof(ASStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool URBrace_OSL
            {
                get
                {
                    return mConnection.URBrace_OSL;
                }
                set
                {
                    if (mConnection.URBrace_OSL == value)
                        return;
                    mConnection.URBrace_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(34)]
            public bool IsVisibleURBrace_OSL
            {
                get
                {
                    return mConnection.IsActive(34);
                }
            }

            [Property(35, "LABEL_SER_0000016A", typeof(ASStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public bool URBrace_LSOG
            {
                get
                {
                    return mConnection.URBrace_LSOG;
                }
                set
                {
                    if (mConnection.URBrace_LSOG == value)
                        return;
                    mConnection.URBrace_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(35)]
            public bool IsVisibleURBrace_LSOG
            {
                get
                {
                    return mConnection.IsActive(35);
                }
            }

            /// <summary>
            /// This property has no Html key, unlike its neighbours, but it follows the same
            /// id-based visibility as the others.
            /// </summary>
            [Property(36, "LABEL_SER_0000016B", typeof(ASStrings), OrderIndex = 6, IsLeading = true)]
            public bool URBrace_Invert
            {
                get
                {
                    return mConnection.URBrace_Invert;
                }
                set
                {
                    if (mConnection.URBrace_Invert == value)
                        return;
                    mConnection.URBrace_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(36)]
            public bool IsVisibleURBrace_Invert
            {
                get
                {
                    return mConnection.IsActive(36);
                }
            }

            /// <summary>
            /// Quantity values are compared with ==, so whether re-entering an equal amount skips
            /// the notice depends on Quantity's equality operator.
            /// </summary>
            [Property(37, "LABEL_SER_0000016C", typeof(ASStrings), OrderIndex = 7, Html = "VerForceEN", IsLeading = false)]
            [QuantitySpecifications("0 kn")]
            public Quantity URBrace_dV
            {
                get
                {
                    return mConnection.URBrace_dV;
                }
                set
                {
                    if (mConnection.URBrace_dV == value)
                        return;
                    mConnection.URBrace_dV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(37)]
            public bool IsVisibleURBrace_dV
            {
                get
                {
                    return mConnection.IsActive(37);
                }
            }

            /// <summary>
            /// Shares the Html key BraceDisplAS with URBrace_WP_y. The x and y offsets are still
            /// separate connection fields, under ids 38 and 39.
            /// </summary>
            [Property(38, "LABEL_SER_0000016E", typeof(ASStrings), OrderIndex = 8, Html = "BraceDisplAS", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Quantity URBrace_WP_x
            {
                get
                {
                    return mConnection.URBrace_WP_x;
                }
                set
                {
                    if (mConnection.URBrace_WP_x == value)
                        return;
                    mConnection.URBrace_WP_x = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(38)]
            public bool IsVisibleURBrace_WP_x
            {
                get
                {
                    return mConnection.IsActive(38);
                }
            }

            [Property(39, "LABEL_SER_0000016F", typeof(ASStrings), OrderIndex = 9, Html = "BraceDisplAS", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Quantity URBrace_WP_y
            {
                get
                {
                    return mConnection.URBrace_WP_y;
                }
                set
                {
                    if (mConnection.URBrace_WP_y == value)
                        return;
                    mConnection.URBrace_WP_y = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(39)]
            public bool IsVisibleURBrace_WP_y
            {
                get
                {
                    return mConnection.IsActive(39);
                }
            }

            /// <summary>
            /// The three gusset plate lengths, ids 40 to 42, share the Html key GussetLAS. Each has
            /// its own QuantitySpecifications string and its own connection field.
            /// </summary>
            [Property(40, "LABEL_SER_00000170", typeof(ASStrings), OrderIndex = 10, Html = "GussetLAS", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity URBrace_GussetPlate_Le
            {
                get
                {
                    return mConnection.URBrace_GussetPlate_Le;
                }
                set
                {
                    if (mConnection.URBrace_GussetPlate_Le == value)
                        return;
                    mConnection.URBrace_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(40)]
            public bool IsVisibleURBrace_GussetPlate_Le
            {
                get
                {
                    return mConnection.IsActive(40);
                }
            }

            [Property(41, "LABEL_SER_00000171", typeof(ASStrings), OrderIndex = 11, Html = "GussetLAS", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity URBrace_GussetPlate_LeS
            {
                get
                {
                    return mConnection.URBrace_GussetPlate_LeS;
                }
                set
                {
                    if (mConnection.URBrace_GussetPlate_LeS == value)
                        return;
                    mConnection.URBrace_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(41)]
            public bool IsVisibleURBrace_GussetPlate_LeS
            {
                get
                {
                    return mConnection.IsActive(41);
                }
            }

            [Property(42, "LABEL_SER_00000172", typeof(ASStrings), OrderIndex = 12, Html = "GussetLAS", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity URBrace_GussetPlate_LeI
            {
                get
                {
                    return mConnection.URBrace_GussetPlate_LeI;
                }
                set
                {
                    if (mConnection.URBrace_GussetPlate_LeI == value)
                        return;
                    mConnection.URBrace_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Id 42 is the last one in the range that IsAnyDataActive checks. A property added
            /// after it needs its id appended there to count toward the zone being active.
            /// </summary>
            [PropertyVisible(42)]
            public bool IsVisibleURBrace_GussetPlate_LeI
            {
                get
                {
                    return mConnection.IsActive(42);
                }
            }

        }


        [PropertyGroup("LABEL_SER_00000050", typeof(ASStrings), 0, 7)]
        [PropertyGroup("LABEL_SER_000001A2", typeof(ASStrings), 8, 12)]
        private partial class GPlateCBB_VM_Zone6 : RegionZoneViewModel
        {
            #region Variables
            /// <summary>
            /// Mirrors the UR brace zone for the UL brace, with ids from 43 onward. It holds its
            /// own reference to the same connection object, so both zones see each other's writes
            /// immediately.
            /// </summary>
            private readonly ASConnectionDesign.Connections.IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Built once in the constructor and reused by ULBrace_SectionArticleContent for every
            /// listing.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Material;
            #endregion

            #region Constructors
            public GPlateCBB_VM_Zone6(ASConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;


                // Uses the same shape set as the UR brace factory, but the two lambdas are
                // separate copies. A change to the accepted shapes must be made in both zones to
                // keep the two brace lists alike.
                mArticleFactoryULBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                                         Item => mDatabase.Sections[Item].Shape == SectionShapes.U ||
                                         mDatabase.Sections[Item].Shape == SectionShapes.PipeSection || 
                                         mDatabase.Sections[Item].Shape == SectionShapes.L ||
                                         mDatabase.Sections[Item].Shape == SectionShapes.U ||
                                         mDatabase.Sections[Item].Shape == SectionShapes.T ||
                                         mDatabase.Sections[Item].Shape == SectionShapes.I ||
                                         mDatabase.Sections[Item].Shape == SectionShapes.DoubleAngles ||
                                         mDatabase.Sections[Item].Shape == SectionShapes.PipeSection ||
                                         mDatabase.Sections[Item].Shape == SectionShapes.DoubleCShape);

                // Restricts the UL brace material list to Steel, matching the UR brace zone.
                mArticleFactoryULBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                                                    Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }
            #endregion

            public override bool IsAnyDataActive()
            {
                // These IDs must match the Property IDs of this zone, 43 to 55. A field added
                // without its id here is ignored when deciding whether the zone has any active
                // data.
                int[] myIds = { 43, 44, 45, 46, 47, 48, 49,50, 51, 52, 53, 54, 55 };

                // The loop stops at the first active id, so the zone counts as active as soon as
                // any one of 43 to 55 is active.
                foreach (var item in myIds)
                {
                    if (mConnection.IsActive(item)) return true;
                }
                return false;
            }

            /// <summary>
            /// Null lists all matching sections, one element passes one criterion, and longer
            /// arrays pass only their first two elements. An empty array throws at Criteria[0].
            /// </summary>
            [PropertyArticleItemsValues(43, "LABEL_SER_00000052", typeof(ASStrings))]
            public NameImagePair[] ULBrace_SectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Section.CreateCollection();
                }
                if (Criteria.Length == 1)
                {
                    return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Uses the same Criteria dispatch over the steel-only factory for field 44.
            /// </summary>
            [PropertyArticleItemsValues(44, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] ULBrace_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Material.CreateCollection();
                }
                if (Criteria.Length == 1)
                {
                    return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Writes the UL brace section name through to the connection, skipping the write and
            /// the notice when the name is unchanged.
            /// </summary>
            [Property(43, "LABEL_SER_00000076", typeof(ASStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string ULBrace_Section
            {
                get
                {
                    return mConnection.ULBrace_Section;
                }
                set
                {
                    if (mConnection.ULBrace_Section == value)
                        return;
                    mConnection.ULBrace_Section = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(43)]
            public bool IsVisibleULBrace_Section
            {
                get
                {
                    return mConnection.IsActive(43);
                }
            }

            [Property(44, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
            public string ULBrace_Material
            {
                get
                {
                    return mConnection.ULBrace_Material;
                }
                set
                {
                    if (mConnection.ULBrace_Material == value)
                        return;
                    mConnection.ULBrace_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(44)]
            public bool IsVisibleULBrace_Material
            {
                get
                {
                    return mConnection.IsActive(44);
                }
            }

            /// <summary>
            /// Exact double comparison, as in the UR brace zone, so only a bit-identical value is
            /// treated as unchanged.
            /// </summary>
            [Property(45, "LABEL_SER_00000226", typeof(ASStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double ULBrace_SlopeAngle
            {
                get
                {
                    return mConnection.ULBrace_SlopeAngle;
                }
                set
                {
                    if (mConnection.ULBrace_SlopeAngle == value)
                        return;
                    mConnection.ULBrace_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(45)]
            public bool IsVisibleULBrace_SlopeAngle
            {
                get
                {
                    return mConnection.IsActive(45);
                }
            }

            /// <summary>
            /// Exposes the UL brace rotation as its enum's underlying int, using the same
            /// BraceRotationAngle values as the UR brace.
            /// </summary>
            [Property(46, "LABEL_SER_00000227", typeof(ASStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int ULBrace_Rotation
            {
                get
                {
                    return Convert.ToInt32(mConnection.ULBrace_Rotation);
                }
                set
                {
                    // Compared as an int so that re-selecting the current rotation causes no write
                    // and no change notice.
                    if ((int)mConnection.ULBrace_Rotation == value)
                        return;
                    mConnection.ULBrace_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

        }
    }
}
