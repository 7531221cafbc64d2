/*
 * Exposes the URBrace inputs to the property editor as items starting at 42: section and material
 * names, slope angle, rotation, several flags, a force and a length. The constructor builds a
 * section factory limited to nine shape kinds and a material factory limited to steel. The two
 * ArticleContent methods hand the editor filtered lists from those factories for items 42 and 43.
 * Each value property passes reads and writes through to the connection, skipping unchanged values
 * and notifying after a change. The IsVisible properties and IsAnyDataActive call the connection's
 * IsActive with an item ID.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 9)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 10, 14)]
        private partial class GPlateCBB_VM_Zone5 : RegionZoneViewModel
        {

            #region Private Fields

            /// <summary>
            /// Every property here reads and writes this connection. The database supplies the
            /// Sections and Materials that feed the two factories, and both fields are fixed in the
            /// constructor.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// These factories back the URBrace section and material choice lists and are built
            /// once in the constructor with their filters.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Material;

            #endregion

            #region Construction

            public GPlateCBB_VM_Zone5(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                mArticleFactoryURBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    delegate (string Item)
                    {
                        return (mDatabase.Sections[Item].Shape == SectionShapes.I ||
                                        mDatabase.Sections[Item].Shape == SectionShapes.Round ||
                                        mDatabase.Sections[Item].Shape == SectionShapes.WRound ||
                                        mDatabase.Sections[Item].Shape == SectionShapes.WSquare ||
                                        mDatabase.Sections[Item].Shape == SectionShapes.W_Double ||
                                        mDatabase.Sections[Item].Shape == SectionShapes.WSquareLath ||
                                        mDatabase.Sections[Item].Shape == SectionShapes.WClosedRound ||
                                        mDatabase.Sections[Item].Shape == SectionShapes.Closed ||
                                        mDatabase.Sections[Item].Shape == SectionShapes.WClosed);
                    });
                // As for the left beam, only materials whose MaterialType is Steel are offered.
                mArticleFactoryURBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    delegate (string Item)
                    {
                       return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                    });
            }

            #endregion


            /// <summary>
            /// The zone counts as active if any of IDs 42 to 56 is active, checked in order. The
            /// scan stops at the first hit.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Example: with only item 50 active, the loop tests 42 through 49 and returns true
                // on the ninth element. With none active it makes all fifteen calls and returns
                // false.
                int[] itemsId = { 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53, 54, 55, 56 };
                foreach (int i in itemsId)
                    if (mConnection.IsActive(i))
                        return true;
                return false;
            }

            #region Interface

            /// <summary>
            /// Supplies the choice list for item 42, the same ID as URBrace_Section, so only
            /// sections that pass the nine-shape filter are offered.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(42, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] URBrace_SectionArticleContent(string[] Criteria)
            {
                // A null Criteria returns the whole filtered collection. One entry narrows the
                // list by Criteria[0], two or more narrow it by the first two, and later entries
                // are ignored.
                if (Criteria == null)
                    return mArticleFactoryURBrace_Section.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Section.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_Section.CreateCollection(Criteria[0], Criteria[1]);

            }

            /// <summary>
            /// Item 43 uses the same branching, over steel materials only.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(43, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The section is held by name, and the editor's choices come from
            /// URBrace_SectionArticleContent under ID 42.
            /// </summary>
            [PropertyAttribute(42, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public String URBrace_Section
            {
                get
                {
                    return mConnection.URBrace_Section;
                }
                set
                {
                    if (mConnection.URBrace_Section == value)
                        return;
                    // Notification follows the write, so anything re-read in response sees the new
                    // section name.
                    mConnection.URBrace_Section = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(42)]
            public bool IsVisibleURBrace_Section
            {
                get { return mConnection.IsActive(42); }
            }

            [PropertyAttribute(43, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public String URBrace_Material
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
            [PropertyVisible(43)]
            public bool IsVisibleURBrace_Material
            {
                get { return mConnection.IsActive(43); }
            }

            /// <summary>
            /// This is a plain double with no QuantitySpecifications, so no unit is attached. The
            /// setter's exact == comparison treats even tiny differences as a change. NaN never
            /// compares equal, so writing NaN always writes and notifies.
            /// </summary>
            [PropertyAttribute(44, "LABEL_SCR_00000156", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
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
            /// <summary>
            /// Like every IsVisible property here, the slope angle's visibility is computed from
            /// IsActive(44) on each read rather than stored.
            /// </summary>
            [PropertyVisible(44)]
            public bool IsVisibleURBrace_SlopeAngle
            {
                get { return mConnection.IsActive(44); }
            }

            [PropertyAttribute(45, "LABEL_SCR_00000157", typeof(AISCStrings), OrderIndex = 3, Html = "BracesRotation", IsLeading = true)]
            public Int32 URBrace_Rotation
            {
                // The rotation is exposed as an int. The getter converts the BraceRotationAngle
                // enum to its number, and the setter casts the number straight back.
                get
                {
                    return Convert.ToInt32(mConnection.URBrace_Rotation);
                }
                set
                {
                    if ((int)mConnection.URBrace_Rotation == value)
                        return;
                    mConnection.URBrace_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The keys are the literals 0 to 4 rather than enum members. The setter casts
            /// whichever key is picked to BraceRotationAngle, so each key selects the member with
            /// that numeric value.
            /// </summary>
            [PropertyValues(45)]
            public DisplayedKeyValuePair<int>[] URBrace_RotationList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                                                                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000006E),
                                                                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000006F),
                                                                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000070),
                                                                new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000071),
                                                                new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_JOA_00000072),
                };
                }
            }
            [PropertyVisible(45)]
            public bool IsVisibleURBrace_Rotation
            {
                get { return mConnection.IsActive(45); }
            }

            /// <summary>
            /// Unlike its neighbours, this flag has IsLeading = false, as do URBrace_dV and the
            /// cope values in the left-beam zone.
            /// </summary>
            [PropertyAttribute(46, "LABEL_SCR_00000158", typeof(AISCStrings), OrderIndex = 4, Html = "BraceTDouble", IsLeading = false)]
            public bool URBrace_DoubleSection
            {
                get
                {
                    return mConnection.URBrace_DoubleSection;
                }
                set
                {
                    if (mConnection.URBrace_DoubleSection == value)
                        return;
                    mConnection.URBrace_DoubleSection = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(46)]
            public bool IsVisibleURBrace_DoubleSection
            {
                get { return mConnection.IsActive(46); }
            }

            /// <summary>
            /// OSL, LSOG and Invert (items 47 to 49) are plain booleans with the same guarded
            /// setter. Of the three, only Invert sets no Html key.
            /// </summary>
            [PropertyAttribute(47, "LABEL_SCR_00000159", typeof(AISCStrings), OrderIndex = 5, Html = "BraceOrient", IsLeading = true)]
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
            [PropertyVisible(47)]
            public bool IsVisibleURBrace_OSL
            {
                get { return mConnection.IsActive(47); }
            }

            [PropertyAttribute(48, "LABEL_SCR_0000015A", typeof(AISCStrings), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true)]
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
            [PropertyVisible(48)]
            public bool IsVisibleURBrace_LSOG
            {
                get { return mConnection.IsActive(48); }
            }

            [PropertyAttribute(49, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 7, IsLeading = true)]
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
            [PropertyVisible(49)]
            public bool IsVisibleURBrace_Invert
            {
                get { return mConnection.IsActive(49); }
            }

            /// <summary>
            /// This is a force quantity shown under the "0 kp" specification, that is, with no
            /// decimal places.
            /// </summary>
            [PropertyAttribute(50, "LABEL_SCR_0000015C", typeof(AISCStrings), OrderIndex = 8, Html = "VerForce", IsLeading = false)]
            [QuantitySpecifications("0 kp")]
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
            [PropertyVisible(50)]
            public bool IsVisibleURBrace_dV
            {
                get { return mConnection.IsActive(50); }
            }

            /// <summary>
            /// The "10 ft" specification gives the length in feet.
            /// </summary>
            [PropertyAttribute(51, "LABEL_SCR_0000015D", typeof(AISCStrings), OrderIndex = 9, Html = "MemberLength", IsLeading = true)]
            [QuantitySpecifications("10 ft")]
            public Quantity URBrace_Length
            {
                get
                {
                    return mConnection.URBrace_Length;
                }
                set
                {
                    // An unchanged length returns early, so repeating a value leaves the
                    // connection as it was and raises no notification.
                    if (mConnection.URBrace_Length == value)
                        return;
                    mConnection.URBrace_Length = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion
        }
    }

}
