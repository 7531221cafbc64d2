/*
 * Exposes the brace settings of a gusset plate connection to an attribute-driven property editor
 * through nested zone view models. Every editable property reads straight from mConnection, and
 * every setter returns early when the incoming value equals the stored one; otherwise it writes
 * the value and calls NotifyPropertiesChanged. Each editable property has an IsVisible companion
 * that passes the same property ID to mConnection.IsActive, so the connection object alone decides
 * what is shown. Zone5 also builds filtered section and material factories over the database at
 * construction, serves them through criteria-driven content methods, and reports through
 * IsAnyDataActive whether any of its eleven properties is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Properties

        private partial class GussetPlateTGB_VM_Zone4 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility for the material property is decided by the connection, not by this view
            /// model: it is true only while mConnection.IsActive reports that ID as active.
            /// </summary>
            [PropertyVisible(Properties.UBranch_Material)]
            public bool IsVisibleUBranch_Material
            {
                get { return mConnection.IsActive(Properties.UBranch_Material); }
            }


            /// <summary>
            /// Slope angle is held as a plain double in the connection and passed through in both
            /// directions without conversion or range checks.
            /// </summary>
            [Property(Properties.UBranch_SlopeAngle, "LABEL_CAR_0000001F", typeof(CSAStrings),
                OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double UBranch_SlopeAngle

            {
                get { return mConnection.UBranch_SlopeAngle; }
                set
                {
                    // The exact equality test returns before the write, so re-entering the current
                    // angle neither touches the connection nor raises a change notification.
                    if (mConnection.UBranch_SlopeAngle == value)
                        return;
                    mConnection.UBranch_SlopeAngle = value;
                    // Notification comes after the write, so handlers that re-read values see the
                    // new angle rather than the old one.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The same property ID is used here and in the Property attribute above, which ties
            /// the visibility flag to the slope angle entry.
            /// </summary>
            [PropertyVisible(Properties.UBranch_SlopeAngle)]
            public bool IsVisibleUBranch_SlopeAngle
            {
                get { return mConnection.IsActive(Properties.UBranch_SlopeAngle); }
            }


            /// <summary>
            /// Rotation is stored in the connection as the BraceRotationAngle enum but exposed to
            /// the editor as an int, so it can be matched against the integer keys of
            /// UBranch_RotationList.
            /// </summary>
            [Property(Properties.UBranch_Rotation, "LABEL_SER_00000079", typeof(CSAStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int UBranch_Rotation
            {
                // Convert.ToInt32 yields the enum's underlying integer, which is the same number
                // the rotation list uses as the key for that member.
                get { return Convert.ToInt32(mConnection.UBranch_Rotation); }
                set
                {
                    // Comparing as int matches the editor's type; an unchanged selection returns
                    // here without writing or notifying.
                    if ((int)mConnection.UBranch_Rotation == value)
                        return;
                    // The int is cast back to BraceRotationAngle exactly as given; a C# enum cast
                    // does not check that the number is a defined member.
                    mConnection.UBranch_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Supplies the drop-down choices for the rotation property: each entry pairs an enum
            /// value, cast to int, with its localized caption from CSAStrings.
            /// </summary>
            [PropertyValues(Properties.UBranch_Rotation)]
            public DisplayedKeyValuePair<int>[] UBranch_RotationList
            {
                get
                {
                    // A new five-element array is built on every read, holding None followed by
                    // the Angle0, Angle90, Angle180 and Angle270 members.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.None,
                            CSAStrings.DROPDOWN_SER_00000015),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle0,
                            CSAStrings.DROPDOWN_SER_00000011),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle90,
                            CSAStrings.DROPDOWN_SER_00000012),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle180,
                            CSAStrings.DROPDOWN_SER_00000013),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle270,
                            CSAStrings.DROPDOWN_SER_00000014)
                    };
                }
            }

            [PropertyVisible(Properties.UBranch_Rotation)]
            public bool IsVisibleUBranch_Rotation
            {
                get { return mConnection.IsActive(Properties.UBranch_Rotation); }
            }


            /// <summary>
            /// OSL is a boolean toggle passed straight to the connection, with the same guard,
            /// write and notify sequence as the properties above.
            /// </summary>
            [Property(Properties.UBranch_OSL, "LABEL_CAR_00000020", typeof(CSAStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool UBranch_OSL
            {
                get { return mConnection.UBranch_OSL; }
                set
                {
                    if (mConnection.UBranch_OSL == value)
                        return;
                    mConnection.UBranch_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(Properties.UBranch_OSL)]
            public bool IsVisibleUBranch_OSL
            {
                get { return mConnection.IsActive(Properties.UBranch_OSL); }
            }


            /// <summary>
            /// LSOG is another boolean toggle; its visibility is queried separately, so it can be
            /// hidden while OSL stays visible.
            /// </summary>
            [Property(Properties.UBranch_LSOG, "LABEL_CAR_00000021", typeof(CSAStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public bool UBranch_LSOG
            {
                get { return mConnection.UBranch_LSOG; }
                set
                {
                    if (mConnection.UBranch_LSOG == value)
                        return;
                    mConnection.UBranch_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(Properties.UBranch_LSOG)]
            public bool IsVisibleUBranch_LSOG
            {
                get { return mConnection.IsActive(Properties.UBranch_LSOG); }
            }
            
            /// <summary>
            /// Invert is the last entry of the first group (order index 6), and its attribute sets
            /// no Html value, unlike its neighbours.
            /// </summary>
            [Property(Properties.UBranch_Invert, "LABEL_SER_00000018", typeof(CSAStrings), OrderIndex = 6, IsLeading = true)]
            public bool UBranch_Invert
            {
                get { return mConnection.UBranch_Invert; }
                set
                {
                    if (mConnection.UBranch_Invert == value)
                        return;
                    mConnection.UBranch_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(Properties.UBranch_Invert)]
            public bool IsVisibleUBranch_Invert
            {
                get { return mConnection.IsActive(Properties.UBranch_Invert); }
            }

            /// <summary>
            /// OffsetWP is the first Quantity in the zone and opens the second group at order index
            /// 7; the guard's equality uses the Quantity type's own == operator.
            /// </summary>
            [Property(Properties.UBranch_OffsetWP, "LABEL_CAR_00000022", typeof(CSAStrings),
                OrderIndex = 7, Html = "TGBGusset")]
            [QuantitySpecifications("200 mm")]
            public Quantity UBranch_OffsetWP
            {
                get { return mConnection.UBranch_OffsetWP; }
                set
                {
                    if (mConnection.UBranch_OffsetWP == value)
                        return;
                    mConnection.UBranch_OffsetWP = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(Properties.UBranch_OffsetWP)]
            public bool IsVisibleUBranch_OffsetWP
            {
                get { return mConnection.IsActive(Properties.UBranch_OffsetWP); }
            }


            /// <summary>
            /// Le, LeS and LeI repeat the Quantity pattern at order indices 8, 9 and 10, each with
            /// its own property ID for visibility.
            /// </summary>
            [Property(Properties.UBranch_GussetPlate_Le, "LABEL_CAR_00000023", typeof(CSAStrings), OrderIndex = 8, Html = "GussetL")]
            [QuantitySpecifications("20 mm")]
            public Quantity UBranch_GussetPlate_Le
            {
                get { return mConnection.UBranch_GussetPlate_Le; }
                set
                {
                    if (mConnection.UBranch_GussetPlate_Le == value)
                        return;
                    mConnection.UBranch_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(Properties.UBranch_GussetPlate_Le)]
            public bool IsVisibleUBranch_GussetPlate_Le
            {
                get { return mConnection.IsActive(Properties.UBranch_GussetPlate_Le); }
            }

            [Property(Properties.UBranch_GussetPlate_LeS, "LABEL_CAR_00000024", typeof(CSAStrings), OrderIndex = 9, Html = "TGBGusset")]
            [QuantitySpecifications("50 mm")]
            public Quantity UBranch_GussetPlate_LeS
            {
                get { return mConnection.UBranch_GussetPlate_LeS; }
                set
                {
                    if (mConnection.UBranch_GussetPlate_LeS == value)
                        return;
                    mConnection.UBranch_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(Properties.UBranch_GussetPlate_LeS)]
            public bool IsVisibleUBranch_GussetPlate_LeS
            {
                get { return mConnection.IsActive(Properties.UBranch_GussetPlate_LeS); }
            }

            [Property(Properties.UBranch_GussetPlate_LeI, "LABEL_CAR_00000025", typeof(CSAStrings), OrderIndex = 10, Html = "TGBGusset")]
            [QuantitySpecifications("50 mm")]
            public Quantity UBranch_GussetPlate_LeI
            {
                get { return mConnection.UBranch_GussetPlate_LeI; }
                set
                {
                    if (mConnection.UBranch_GussetPlate_LeI == value)
                        return;
                    mConnection.UBranch_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(Properties.UBranch_GussetPlate_LeI)]
            public bool IsVisibleUBranch_GussetPlate_LeI
            {
                get { return mConnection.IsActive(Properties.UBranch_GussetPlate_LeI); }
            }
        }

        /// <summary>
        /// The two index ranges line up with the OrderIndex values below: Section through Invert
        /// carry 0 to 6, and OffsetWP through LeI carry 7 to 10.
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 6)]
        [PropertyGroup("LABEL_SER_00000067", typeof(CSAStrings), 7, 10)]
        private class GussetPlateTGB_VM_Zone5 : RegionZoneViewModel
        {
            /// <summary>
            /// Zone5 keeps its own connection and database references, which are handed in once by
            /// the constructor and never replaced, since both fields are readonly.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Both factories are created once in the constructor and reused by the content methods
            /// on every request.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBranch_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_Material;

            /// <summary>
            /// mDatabase must be assigned before the factories are built, because both factory
            /// constructors read mDatabase.Sections or mDatabase.Materials; a null Database
            /// argument makes those reads throw NullReferenceException.
            /// </summary>
            public GussetPlateTGB_VM_Zone5(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The predicate looks up each section by Item on every evaluation and accepts only
                // the I, LEqual, C, L, BOX, HSS_ROUND, M and S shapes; any other shape is left out
                // of the offered sections.
                mArticleFactoryULBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    (Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.I || mDatabase.Sections[Item].Shape == SectionShapes.LEqual || mDatabase.Sections[Item].Shape == SectionShapes.C || mDatabase.Sections[Item].Shape == SectionShapes.I || mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.BOX || mDatabase.Sections[Item].Shape == SectionShapes.HSS_ROUND || mDatabase.Sections[Item].Shape == SectionShapes.M || mDatabase.Sections[Item].Shape == SectionShapes.S; });
                
                // Materials are filtered to those whose MaterialType is Steel; every other type is
                // excluded from the choices.
                mArticleFactoryULBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    (Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
            }

            /// <summary>
            /// Returns true as soon as any property this zone edits is active, and false only when
            /// all of them are inactive.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Lists all eleven property IDs this zone edits, from section through LeI; a
                // property added to the zone has to be added here too, or it will not count toward
                // the zone being active.
                int[] ArticleProperties =
                {
                    Properties.ULBranch_Section, Properties.ULBranch_Material, Properties.ULBranch_SlopeAngle, Properties.ULBranch_Rotation, Properties.ULBranch_OSL,
                    Properties.ULBranch_LSOG, Properties.ULBranch_Invert, Properties.ULBranch_OffsetWP, Properties.ULBranch_GussetPlate_Le, Properties.ULBranch_GussetPlate_LeS,
                    Properties.ULBranch_GussetPlate_LeI
                };
                // The loop stops at the first active ID; for example, if only ULBranch_OffsetWP is
                // active, it checks eight IDs and then returns true.
                foreach (int PropertyID in ArticleProperties)
                {
                    if (mConnection.IsActive(PropertyID))
                        return true;
                }
                // Reached only after every ID in the list has reported inactive.
                return false;
            }

            /// <summary>
            /// Produces the section picker contents for ULBranch_Section, using the filtered
            /// section factory built in the constructor.
            /// </summary>
            [PropertyArticleItemsValues(Properties.ULBranch_Section, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] ULBranch_SectionArticleContent(string[] Criteria)
            {
                // A null or empty criteria array gives the full filtered collection with no extra
                // narrowing.
                if (Criteria == null || Criteria.Length == 0)
                    return mArticleFactoryULBranch_Section.CreateCollection();
                // One criterion calls the single-argument overload; with two or more, only the
                // first two are passed, so for a three-element array the third element is ignored.
                return Criteria.Length <= 1
                    ? mArticleFactoryULBranch_Section.CreateCollection(Criteria[0])
                    : mArticleFactoryULBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Material picker contents follow the same criteria rules as the section method, but
            /// draw from the steel-only material factory.
            /// </summary>
            [PropertyArticleItemsValues(Properties.ULBranch_Material, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] ULBranch_MaterialArticleContent(string[] Criteria)
            {
                // A null or empty array again yields the whole steel material collection.
                if (Criteria == null || Criteria.Length == 0)
                    return mArticleFactoryULBranch_Material.CreateCollection();
                // As with sections, criteria beyond the second are not used.
                return Criteria.Length <= 1
                    ? mArticleFactoryULBranch_Material.CreateCollection(Criteria[0])
                    : mArticleFactoryULBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The section is held as a string, the same kind of item name the section picker
            /// offers; the setter compares strings with ==, which compares their contents.
            /// </summary>
            [Property(Properties.ULBranch_Section, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string ULBranch_Section
            {
                get { return mConnection.ULBranch_Section; }
                set
                {
                    if (mConnection.ULBranch_Section == value)
                        return;
                    mConnection.ULBranch_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(Properties.ULBranch_Section)]
            public bool IsVisibleULBranch_Section
            {
                get { return mConnection.IsActive(Properties.ULBranch_Section); }
            }


            /// <summary>
            /// The material is likewise a string, chosen from the steel-only collection served
            /// above.
            /// </summary>
            [Property(Properties.ULBranch_Material, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = true)]
            public string ULBranch_Material
            {
                get { return mConnection.ULBranch_Material; }
                set
                {
                    if (mConnection.ULBranch_Material == value)
                        return;
                    mConnection.ULBranch_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(Properties.ULBranch_Material)]
            public bool IsVisibleULBranch_Material
            {
                get { return mConnection.IsActive(Properties.ULBranch_Material); }
            }


            /// <summary>
            /// Slope angle for this branch mirrors the first branch's property, reading and writing
            /// ULBranch_SlopeAngle instead.
            /// </summary>
            [Property(Properties.ULBranch_SlopeAngle, "LABEL_CAR_0000001F", typeof(CSAStrings),
                OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double ULBranch_SlopeAngle

            {
                get { return mConnection.ULBranch_SlopeAngle; }
                set
                {
                    if (mConnection.ULBranch_SlopeAngle == value)
                        return;
                    mConnection.ULBranch_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(Properties.ULBranch_SlopeAngle)]
            public bool IsVisibleULBranch_SlopeAngle
            {
                get { return mConnection.IsActive(Properties.ULBranch_SlopeAngle); }
            }


            /// <summary>
            /// Uses the same int-to-enum bridge as UBranch_Rotation, with its choices taken from
            /// ULBranch_RotationList.
            /// </summary>
            [Property(Properties.ULBranch_Rotation, "LABEL_SER_00000079", typeof(CSAStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int ULBranch_Rotation
            {
                // The enum's underlying integer is returned so that it matches a key in the list
                // below.
                get { return Convert.ToInt32(mConnection.ULBranch_Rotation); }
                set
                {
                    if ((int)mConnection.ULBranch_Rotation == value)
                        return;
                    // Any int from the editor is cast to BraceRotationAngle without a range check.
                    mConnection.ULBranch_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The captions and keys match the first branch's rotation list, but this array is
            /// built separately on every read.
            /// </summary>
            [PropertyValues(Properties.ULBranch_Rotation)]
            public DisplayedKeyValuePair<int>[] ULBranch_RotationList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.None,
                            CSAStrings.DROPDOWN_SER_00000015),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle0,
                            CSAStrings.DROPDOWN_SER_00000011),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle90,
                            CSAStrings.DROPDOWN_SER_00000012),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle180,
                            CSAStrings.DROPDOWN_SER_00000013),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle270,
                            CSAStrings.DROPDOWN_SER_00000014)
                    };
                }
            }

            /// <summary>
            /// Hidden or shown purely by mConnection.IsActive for ULBranch_Rotation.
            /// </summary>
            [PropertyVisible(Properties.ULBranch_Rotation)]
            public bool IsVisibleULBranch_Rotation
            {
                get { return mConnection.IsActive(Properties.ULBranch_Rotation); }
            }


            /// <summary>
            /// OSL, LSOG and Invert for this branch are plain boolean pass-throughs, guarded
            /// against writing a value that is already stored.
            /// </summary>
            [Property(Properties.ULBranch_OSL, "LABEL_CAR_00000020", typeof(CSAStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool ULBranch_OSL
            {
                get { return mConnection.ULBranch_OSL; }
                set
                {
                    if (mConnection.ULBranch_OSL == value)
                        return;
                    mConnection.ULBranch_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(Properties.ULBranch_OSL)]
            public bool IsVisibleULBranch_OSL
            {
                get { return mConnection.IsActive(Properties.ULBranch_OSL); }
            }


            [Property(Properties.ULBranch_LSOG, "LABEL_CAR_00000021", typeof(CSAStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public bool ULBranch_LSOG
            {
                get { return mConnection.ULBranch_LSOG; }
                set
                {
                    if (mConnection.ULBranch_LSOG == value)
                        return;
                    mConnection.ULBranch_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(Properties.ULBranch_LSOG)]
            public bool IsVisibleULBranch_LSOG
            {
                get { return mConnection.IsActive(Properties.ULBranch_LSOG); }
            }
            
            [Property(Properties.ULBranch_Invert, "LABEL_SER_00000018", typeof(CSAStrings), OrderIndex = 6, IsLeading = true)]
            public bool ULBranch_Invert
            {
                get { return mConnection.ULBranch_Invert; }
                set
                {
                    if (mConnection.ULBranch_Invert == value)
                        return;
                    mConnection.ULBranch_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(Properties.ULBranch_Invert)]
            public bool IsVisibleULBranch_Invert
            {
                get { return mConnection.IsActive(Properties.ULBranch_Invert); }
            }

            /// <summary>
            /// ULBranch_OffsetWP opens the second property group at order index 7.
            /// </summary>
            [Property(Properties.ULBranch_OffsetWP, "LABEL_CAR_00000022", typeof(CSAStrings),
                OrderIndex = 7, Html = "TGBGusset")]
            [QuantitySpecifications("200 mm")]
            public Quantity ULBranch_OffsetWP
            {
                get { return mConnection.ULBranch_OffsetWP; }
                set
                {
                    if (mConnection.ULBranch_OffsetWP == value)
                        return;
                    mConnection.ULBranch_OffsetWP = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(Properties.ULBranch_OffsetWP)]
            public bool IsVisibleULBranch_OffsetWP
            {
                get { return mConnection.IsActive(Properties.ULBranch_OffsetWP); }
            }


            /// <summary>
            /// The three gusset plate lengths fill order indices 8 to 10, closing the second group.
            /// </summary>
            [Property(Properties.ULBranch_GussetPlate_Le, "LABEL_CAR_00000023", typeof(CSAStrings), OrderIndex = 8, Html = "GussetL")]
            [QuantitySpecifications("20 mm")]
            public Quantity ULBranch_GussetPlate_Le
            {
                get { return mConnection.ULBranch_GussetPlate_Le; }
                set
                {
                    if (mConnection.ULBranch_GussetPlate_Le == value)
                        return;
                    mConnection.ULBranch_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(Properties.ULBranch_GussetPlate_Le)]
            public bool IsVisibleULBranch_GussetPlate_Le
            {
                get { return mConnection.IsActive(Properties.ULBranch_GussetPlate_Le); }
            }

            [Property(Properties.ULBranch_GussetPlate_LeS, "LABEL_CAR_00000024", typeof(CSAStrings), OrderIndex = 9, Html = "TGBGusset")]
            [QuantitySpecifications("50 mm")]
            public Quantity ULBranch_GussetPlate_LeS
            {
                get { return mConnection.ULBranch_GussetPlate_LeS; }
                set
                {
                    if (mConnection.ULBranch_GussetPlate_LeS == value)
                        return;
                    mConnection.ULBranch_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(Properties.ULBranch_GussetPlate_LeS)]
            public bool IsVisibleULBranch_GussetPlate_LeS
            {
                get { return mConnection.IsActive(Properties.ULBranch_GussetPlate_LeS); }
            }

            [Property(Properties.ULBranch_GussetPlate_LeI, "LABEL_CAR_00000025", typeof(CSAStrings), OrderIndex = 10, Html = "TGBGusset")]
            [QuantitySpecifications("50 mm")]
            public Quantity ULBranch_GussetPlate_LeI
            {
                get { return mConnection.ULBranch_GussetPlate_LeI; }
                set
                {
                    if (mConnection.ULBranch_GussetPlate_LeI == value)
                        return;
                    mConnection.ULBranch_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(Properties.ULBranch_GussetPlate_LeI)]
            public bool IsVisibleULBranch_GussetPlate_LeI
            {
                get { return mConnection.IsActive(Properties.ULBranch_GussetPlate_LeI); }
            }
        }

        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 6)]
        [PropertyGroup("LABEL_SER_00000067", typeof(CSAStrings), 7, 10)]
        private partial class GussetPlateTGB_VM_Zone6 : RegionZoneViewModel
        {
            /// <summary>
            /// Zone6 declares the same connection, database and factory fields as Zone5, with the
            /// same types.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// These factory fields are not readonly, unlike the connection and database references
            /// above them.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBranch_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBranch_Material;
        }
        #endregion
    }
}
