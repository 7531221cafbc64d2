/*
 * Two nested zone view models, Zone6 and Zone7, expose the brace-branch settings of an
 * IGussetPlateTGB connection to a property editor. Zone6 binds the LLBranch_ members and Zone7
 * binds the LBranch_ members. Each value property reads from and writes to the connection
 * directly. A setter returns early when the value is unchanged, and otherwise stores it and then
 * calls NotifyPropertiesChanged. Visibility getters and IsAnyDataActive ask the connection's
 * IsActive about connIDs values. Section and material pick lists come from
 * ArticleCollectionFactory instances, which the constructors build over the database's sections
 * and materials.
 */
namespace ASConnectionDesignVM.Connections
{
    using System;

    using ConnectionDesignFrameworkVM;
    using ConnectionDesignFrameworkVM.Database;

    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using General.DesktopControls.PropertyEditor;
    using General.Core;

    using ASConnectionDesign.Connections;
    using ASConnectionDesign.LanguageStrings;

    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region --- classes ---
        #region --- GussetPlateTGB_VM_Zone6 ---
        private partial class GussetPlateTGB_VM_Zone6 : RegionZoneViewModel
        {
            #region --- constructors and destructors ---
            /// <summary>
            /// Builds the zone over one connection and one database. Both references are stored
            /// before the factories are created, because the filter delegates read mDatabase
            /// whenever they run.
            /// </summary>
            public GussetPlateTGB_VM_Zone6(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                // The connection holds the zone's values, and the value properties below read and
                // write it directly. The view model therefore keeps no copy of its own that could
                // drift from the connection.
                mConnection = Connection;
                mDatabase = Database;
                // The section factory's delegate receives a section key and looks it up in
                // mDatabase.Sections. It accepts the key when the shape is C, Z, LipChannel, L, T,
                // HSS_RECT or HSS_CIRC; a section of any other shape is rejected.
                mArticleFactoryLLBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item)
                {
                    return mDatabase.Sections[Item].Shape == SectionShapes.C || mDatabase.Sections[Item].Shape == SectionShapes.C || mDatabase.Sections[Item].Shape == SectionShapes.Z || mDatabase.Sections[Item].Shape == SectionShapes.LipChannel || mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.T || mDatabase.Sections[Item].Shape == SectionShapes.T || mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT || mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC;
                });
                // The material factory follows the same pattern but accepts only entries whose
                // MaterialType is Steel.
                mArticleFactoryLLBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
            }
            #endregion
            #region --- methods ---
            /// <summary>
            /// Tells the caller whether this zone has anything to show. It returns true at the
            /// first listed ID the connection reports active, and returns false only when none of
            /// them are active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These IDs are the ones the attributes below use for this zone's properties. A
                // property added to the zone needs its ID here as well. Otherwise a zone whose
                // only active item is that property would report no active data.
                int[] lIDs = new int[] {	(int)connIDs.LLBranch_Section,
                                            (int)connIDs.LLBranch_Material,
                                            (int)connIDs.LLBranch_SlopeAngle,
                                            (int)connIDs.LLBranch_Rotation,
                                            (int)connIDs.LLBranch_OSL,
                                            (int)connIDs.LLBranch_LSOG,
                                            (int)connIDs.LLBranch_Invert,
                                            (int)connIDs.LLBranch_OffsetWP,
                                            (int)connIDs.LLBranch_GussetPlate_Le,
                                            (int)connIDs.LLBranch_GussetPlate_LeS,
                                            (int)connIDs.LLBranch_GussetPlate_LeI} ;

                // Checks the IDs in array order and stops at the first hit, so the IDs after an
                // active one are not queried.
                foreach (int item in lIDs)
                {
                    if (mConnection.IsActive(item))
                        return true;
                }

                return false;
            }
            #endregion
            #region --- Display - ---

            #region --- Section ---
            /// <summary>
            /// Supplies the items for the section picker tied to LLBranch_Section. The shape of the
            /// Criteria array decides which CreateCollection overload is called.
            /// </summary>
            [PropertyArticleItemsValues((int)connIDs.LLBranch_Section, "LABEL_SER_00000052", typeof(ASStrings))]
            public NameImagePair[] LLBranch_SectionArticleContent(string[] Criteria)
            {
                // A null array means no criteria were given, so the parameterless overload is
                // used.
                if (Criteria == null)
                    return mArticleFactoryLLBranch_Section.CreateCollection();

                // A single entry goes to the one-argument overload.
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_Section.CreateCollection(Criteria[0]);

                // With two or more entries, only the first two are passed on. For example,
                // {"a","b","c"} becomes CreateCollection("a","b") and "c" is ignored.
                return mArticleFactoryLLBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Binds this member to the LLBranch_Section ID with a label key resolved against
            /// ASStrings. OrderIndex 0 is the lowest in this zone, and IsLeading is true.
            /// </summary>
            [Property((int)connIDs.LLBranch_Section, "LABEL_SER_00000076", typeof(ASStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string LLBranch_Section
            {
                // Reads straight from the connection, so the editor always shows what the
                // connection currently holds.
                get { return mConnection.LLBranch_Section; }
                set
                {
                    // When the value is already current, this returns before the connection is
                    // touched or any notification is raised. String == compares contents, so an
                    // equal but separate string instance also returns here.
                    if (mConnection.LLBranch_Section == value)
                        return;

                    // The write happens before the notification so that anything reacting to it
                    // reads the updated connection state.
                    mConnection.LLBranch_Section = value;
                    // Reached only after a real change.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Carries the same ID as the Property attribute above, which pairs this getter with
            /// LLBranch_Section. Visibility follows the connection's IsActive result for that ID.
            /// </summary>
            [PropertyVisible((int)connIDs.LLBranch_Section)]
            public bool IsVisibleLLBranch_Section
            {
                get { return mConnection.IsActive((int)connIDs.LLBranch_Section); }
            }
            #endregion
            #region --- Material ---
            /// <summary>
            /// Uses the same Criteria handling as the section picker, but over the steel-only
            /// material factory.
            /// </summary>
            [PropertyArticleItemsValues((int)connIDs.LLBranch_Material, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] LLBranch_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBranch_Material.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_Material.CreateCollection(Criteria[0]);

                return mArticleFactoryLLBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// OrderIndex 1 places the material right after the section.
            /// </summary>
            [Property((int)connIDs.LLBranch_Material, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
            public string LLBranch_Material
            {
                get { return mConnection.LLBranch_Material; }
                set
                {
                    // Same guard as the section setter: an unchanged name causes no write and no
                    // notification.
                    if (mConnection.LLBranch_Material == value)
                        return;

                    mConnection.LLBranch_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)connIDs.LLBranch_Material)]
            public bool IsVisibleLLBranch_Material
            {
                get { return mConnection.IsActive((int)connIDs.LLBranch_Material); }
            }
            #endregion
            #region --- Slope angle ---
            /// <summary>
            /// The slope angle is a plain double rather than a Quantity, so this view model applies
            /// no unit handling to it.
            /// </summary>
            [Property((int)connIDs.LLBranch_SlopeAngle, "LABEL_SER_00000226", typeof(ASStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double LLBranch_SlopeAngle
            {
                get { return mConnection.LLBranch_SlopeAngle; }
                set
                {
                    // This is exact double equality. Any difference, however small, counts as a
                    // change and is written and notified.
                    if (mConnection.LLBranch_SlopeAngle == value)
                        return;

                    mConnection.LLBranch_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)connIDs.LLBranch_SlopeAngle)]
            public bool IsVisibleLLBranch_SlopeAngle
            {
                get { return mConnection.IsActive((int)connIDs.LLBranch_SlopeAngle); }
            }
            #endregion
            #region --- Rotation ---
            /// <summary>
            /// The editor works with int values while the connection stores a BraceRotationAngle.
            /// The getter turns the enum into its underlying number with Convert.ToInt32.
            /// </summary>
            [Property((int)connIDs.LLBranch_Rotation, "LABEL_SER_00000227", typeof(ASStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int LLBranch_Rotation
            {
                get { return Convert.ToInt32(mConnection.LLBranch_Rotation); }
                set
                {
                    // The comparison is done on ints, so the check matches the form of the value
                    // the editor sent.
                    if (Convert.ToInt32(mConnection.LLBranch_Rotation) == value)
                        return;

                    // The int is cast back to the enum. The keys offered in LLBranch_RotationList
                    // are enum members cast to int, so choosing a listed key gives back the same
                    // member; for example, the key of Angle90 becomes Angle90 again.
                    mConnection.LLBranch_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Supplies the five drop-down choices in order: Auto, Angle0, Angle90, Angle180 and
            /// Angle270. Each is keyed by its enum value as an int and shown with an ASStrings
            /// text. A new array is built on every read.
            /// </summary>
            [PropertyValues((int)connIDs.LLBranch_Rotation)]
            public DisplayedKeyValuePair<int>[] LLBranch_RotationList
            {
                get {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BraceRotationAngle.Auto,
                            ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000091),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BraceRotationAngle.Angle0,
                            ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000088),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BraceRotationAngle.Angle90,
                            ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000008A),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BraceRotationAngle.Angle180,
                            ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000089),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BraceRotationAngle.Angle270,
                            ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000008B)
                    };
                }
            }

            [PropertyVisible((int)connIDs.LLBranch_Rotation)]
            public bool IsVisibleLLBranch_Rotation
            {
                get { return mConnection.IsActive((int)connIDs.LLBranch_Rotation); }
            }
            #endregion
            
            #region --- OSL ---
            /// <summary>
            /// OSL is a bool edited as on or off. It uses the same sequence as the other setters:
            /// compare, write, then notify.
            /// </summary>
            [Property((int)connIDs.LLBranch_OSL, "LABEL_SER_0000023F", typeof(ASStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool LLBranch_OSL
            {
                get { return mConnection.LLBranch_OSL; }
                set
                {
                    // An unchanged flag returns early, so toggling to the current state raises
                    // nothing.
                    if (mConnection.LLBranch_OSL == value)
                        return;

                    mConnection.LLBranch_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)connIDs.LLBranch_OSL)]
            public bool IsVisibleLLBranch_OSL
            {
                get { return mConnection.IsActive((int)connIDs.LLBranch_OSL); }
            }
            #endregion
            #region --- LSOG ---
            /// <summary>
            /// LSOG is another bool flag, placed at OrderIndex 5.
            /// </summary>
            [Property((int)connIDs.LLBranch_LSOG, "LABEL_SER_00000240", typeof(ASStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public bool LLBranch_LSOG
            {
                get { return mConnection.LLBranch_LSOG; }
                set
                {
                    if (mConnection.LLBranch_LSOG == value)
                        return;

                    mConnection.LLBranch_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)connIDs.LLBranch_LSOG)]
            public bool IsVisibleLLBranch_LSOG
            {
                get { return mConnection.IsActive((int)connIDs.LLBranch_LSOG); }
            }
            #endregion
            #region --- Invert ---
            /// <summary>
            /// Invert closes the run of properties with IsLeading true, covering OrderIndex 0 to 6.
            /// </summary>
            [Property((int)connIDs.LLBranch_Invert, "LABEL_SER_0000016B", typeof(ASStrings), OrderIndex = 6,IsLeading = true)]
            public bool LLBranch_Invert
            {
                get { return mConnection.LLBranch_Invert; }
                set
                {
                    if (mConnection.LLBranch_Invert == value)
                        return;

                    mConnection.LLBranch_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)connIDs.LLBranch_Invert)]
            public bool IsVisibleLLBranch_Invert
            {
                get { return mConnection.IsActive((int)connIDs.LLBranch_Invert); }
            }
            #endregion
            #region --- Clearance TGB to panel ---
            /// <summary>
            /// From here on IsLeading is false. This Quantity carries a QuantitySpecifications
            /// attribute with the string "200 mm".
            /// </summary>
            [Property((int)connIDs.LLBranch_OffsetWP, "LABEL_SER_00000241", typeof(ASStrings), OrderIndex = 7, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LLBranch_OffsetWP
            {
                get { return mConnection.LLBranch_OffsetWP; }
                set
                {
                    // Compares using Quantity's == operator. Only a value it reports as different
                    // is written and notified.
                    if (mConnection.LLBranch_OffsetWP == value)
                        return;

                    mConnection.LLBranch_OffsetWP = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)connIDs.LLBranch_OffsetWP)]
            public bool IsVisibleLLBranch_OffsetWP
            {
                get { return mConnection.IsActive((int)connIDs.LLBranch_OffsetWP); }
            }
            #endregion
            #region --- Gusset plate length ---
            /// <summary>
            /// The gusset plate length Le sits at OrderIndex 8, with its own QuantitySpecifications
            /// string "20 mm".
            /// </summary>
            [Property((int)connIDs.LLBranch_GussetPlate_Le, "LABEL_SER_0000024C", typeof(ASStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LLBranch_GussetPlate_Le
            {
                get { return mConnection.LLBranch_GussetPlate_Le; }
                set
                {
                    if (mConnection.LLBranch_GussetPlate_Le == value)
                        return;

                    mConnection.LLBranch_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)connIDs.LLBranch_GussetPlate_Le)]
            public bool IsVisibleLLBranch_GussetPlate_Le
            {
                get { return mConnection.IsActive((int)connIDs.LLBranch_GussetPlate_Le); }
            }
            #endregion
            #region --- Gusset plate length ---
            /// <summary>
            /// LeS shares the "TGBGusset" Html key with OffsetWP and LeI, and sits at OrderIndex 9.
            /// </summary>
            [Property((int)connIDs.LLBranch_GussetPlate_LeS, "LABEL_SER_00000242", typeof(ASStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LLBranch_GussetPlate_LeS
            {
                get { return mConnection.LLBranch_GussetPlate_LeS; }
                set
                {
                    // Same compare, write and notify sequence as the other Quantity setters.
                    if (mConnection.LLBranch_GussetPlate_LeS == value)
                        return;

                    mConnection.LLBranch_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)connIDs.LLBranch_GussetPlate_LeS)]
            public bool IsVisibleLLBranch_GussetPlate_LeS
            {
                get { return mConnection.IsActive((int)connIDs.LLBranch_GussetPlate_LeS); }
            }
            #endregion
            #region --- Gusset plate length ---
            /// <summary>
            /// LeI is the last property of this zone, at OrderIndex 10, and also uses "50 mm".
            /// </summary>
            [Property((int)connIDs.LLBranch_GussetPlate_LeI, "LABEL_SER_00000243", typeof(ASStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LLBranch_GussetPlate_LeI
            {
                get { return mConnection.LLBranch_GussetPlate_LeI; }
                set
                {
                    if (mConnection.LLBranch_GussetPlate_LeI == value)
                        return;

                    mConnection.LLBranch_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The visibility of LeI follows IsActive for its own ID, independently of LeS.
            /// </summary>
            [PropertyVisible((int)connIDs.LLBranch_GussetPlate_LeI)]
            public bool IsVisibleLLBranch_GussetPlate_LeI
            {
                get { return mConnection.IsActive((int)connIDs.LLBranch_GussetPlate_LeI); }
            }
            #endregion

            #endregion
        }
        #endregion
        #region --- GussetPlateTGB_VM_Zone7 ---
        [PropertyGroup("LABEL_SER_00000050", typeof(ASStrings), 0, 6)]
        [PropertyGroup("LABEL_SER_000001A2", typeof(ASStrings), 7, 10)]
        private partial class GussetPlateTGB_VM_Zone7 : RegionZoneViewModel
        {
            #region --- constructors and destructors ---
            /// <summary>
            /// Mirrors the Zone6 constructor but fills the LBranch_ factories. The section and
            /// material filters are the same as Zone6's, so both branches accept the same section
            /// shapes and materials.
            /// </summary>
            public GussetPlateTGB_VM_Zone7(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The delegate captures this instance and looks up mDatabase.Sections on each
                // call, which is why mDatabase is assigned first.
                mArticleFactoryLBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item)
                {
                    return mDatabase.Sections[Item].Shape == SectionShapes.C || mDatabase.Sections[Item].Shape == SectionShapes.C || mDatabase.Sections[Item].Shape == SectionShapes.Z || mDatabase.Sections[Item].Shape == SectionShapes.LipChannel || mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.T || mDatabase.Sections[Item].Shape == SectionShapes.T || mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT || mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC;
                });
                // Keeps only materials whose MaterialType is Steel, as in Zone6.
                mArticleFactoryLBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
            }
            #endregion
            #region --- methods ---
            /// <summary>
            /// Uses the same early-exit scan as Zone6, applied to the LBranch_ IDs.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Any ID whose activity should keep this zone shown belongs in this list.
                int[] lIDs = new int[] {	(int)connIDs.LBranch_Section,
                                            (int)connIDs.LBranch_Material,
                                            (int)connIDs.LBranch_SlopeAngle,
                                            (int)connIDs.LBranch_Rotation,
                                            (int)connIDs.LBranch_OSL,
                                            (int)connIDs.LBranch_LSOG,
                                            (int)connIDs.LBranch_Invert,
                                            (int)connIDs.LBranch_OffsetWP,
                                            (int)connIDs.LBranch_GussetPlate_Le,
                                            (int)connIDs.LBranch_GussetPlate_LeS,
                                            (int)connIDs.LBranch_GussetPlate_LeI} ;

                foreach (int item in lIDs)
                {
                    if (mConnection.IsActive(item))
                        return true;
                }

                return false;
            }
            #endregion
            #region --- Display - ---

            #region --- Section ---
            /// <summary>
            /// The section picker for LBranch_Section. Its Criteria handling matches
            /// LLBranch_SectionArticleContent.
            /// </summary>
            [PropertyArticleItemsValues((int)connIDs.LBranch_Section, "LABEL_SER_00000052", typeof(ASStrings))]
            public NameImagePair[] LBranch_SectionArticleContent(string[] Criteria)
            {
                // Null criteria call the parameterless overload.
                if (Criteria == null)
                    return mArticleFactoryLBranch_Section.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryLBranch_Section.CreateCollection(Criteria[0]);

                // Only Criteria[0] and Criteria[1] are used, and any further entries are ignored.
                return mArticleFactoryLBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Uses the same label, OrderIndex and Html key as the Zone6 section property, so the
            /// two zones lay out alike.
            /// </summary>
            [Property((int)connIDs.LBranch_Section, "LABEL_SER_00000076", typeof(ASStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string LBranch_Section
            {
                get { return mConnection.LBranch_Section; }
                set
                {
                    // An equal string returns here without a write or a notification.
                    if (mConnection.LBranch_Section == value)
                        return;

                    mConnection.LBranch_Section = value;
                    // Runs after the connection holds the new section name.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shown only while the connection reports LBranch_Section active.
            /// </summary>
            [PropertyVisible((int)connIDs.LBranch_Section)]
            public bool IsVisibleLBranch_Section
            {
                get { return mConnection.IsActive((int)connIDs.LBranch_Section); }
            }
            #endregion
            #region --- Material ---
            /// <summary>
            /// The material picker, backed by the steel-only factory.
            /// </summary>
            [PropertyArticleItemsValues((int)connIDs.LBranch_Material, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] LBranch_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLBranch_Material.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryLBranch_Material.CreateCollection(Criteria[0]);

                return mArticleFactoryLBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// OrderIndex 1, so the material follows the section.
            /// </summary>
            [Property((int)connIDs.LBranch_Material, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
            public string LBranch_Material
            {
                get { return mConnection.LBranch_Material; }
                set
                {
                    if (mConnection.LBranch_Material == value)
                        return;

                    mConnection.LBranch_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)connIDs.LBranch_Material)]
            public bool IsVisibleLBranch_Material
            {
                get { return mConnection.IsActive((int)connIDs.LBranch_Material); }
            }
            #endregion
            #region --- Slope angle ---
            /// <summary>
            /// Slope angle as a raw double, compared exactly in the setter.
            /// </summary>
            [Property((int)connIDs.LBranch_SlopeAngle, "LABEL_SER_00000226", typeof(ASStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double LBranch_SlopeAngle
            {
                get { return mConnection.LBranch_SlopeAngle; }
                set
                {
                    if (mConnection.LBranch_SlopeAngle == value)
                        return;

                    mConnection.LBranch_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)connIDs.LBranch_SlopeAngle)]
            public bool IsVisibleLBranch_SlopeAngle
            {
                get { return mConnection.IsActive((int)connIDs.LBranch_SlopeAngle); }
            }
            #endregion
            #region --- Rotation ---
            /// <summary>
            /// Carries out the same int-to-BraceRotationAngle conversion as the Zone6 rotation
            /// property.
            /// </summary>
            [Property((int)connIDs.LBranch_Rotation, "LABEL_SER_00000227", typeof(ASStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int LBranch_Rotation
            {
                // Convert.ToInt32 gives the enum's numeric value, which matches the keys in
                // LBranch_RotationList.
                get { return Convert.ToInt32(mConnection.LBranch_Rotation); }
                set
                {
                    if (Convert.ToInt32(mConnection.LBranch_Rotation) == value)
                        return;

                    // The cast restores the enum member whose int key the editor chose.
                    mConnection.LBranch_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Builds a fresh five-entry array on each read, with the same keys and texts as
            /// LLBranch_RotationList.
            /// </summary>
            [PropertyValues((int)connIDs.LBranch_Rotation)]
            public DisplayedKeyValuePair<int>[] LBranch_RotationList
            {
                get {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BraceRotationAngle.Auto,
                            ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000091),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BraceRotationAngle.Angle0,
                            ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000088),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BraceRotationAngle.Angle90,
                            ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000008A),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BraceRotationAngle.Angle180,
                            ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000089),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BraceRotationAngle.Angle270,
                            ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000008B)
                    };
                }
            }

            [PropertyVisible((int)connIDs.LBranch_Rotation)]
            public bool IsVisibleLBranch_Rotation
            {
                get { return mConnection.IsActive((int)connIDs.LBranch_Rotation); }
            }
            #endregion
            
            #region --- OSL ---
            /// <summary>
            /// OSL flag for this branch, using the same guard, write and notify sequence.
            /// </summary>
            [Property((int)connIDs.LBranch_OSL, "LABEL_SER_0000023F", typeof(ASStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool LBranch_OSL
            {
                get { return mConnection.LBranch_OSL; }
                set
                {
                    if (mConnection.LBranch_OSL == value)
                        return;

                    mConnection.LBranch_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)connIDs.LBranch_OSL)]
            public bool IsVisibleLBranch_OSL
            {
                get { return mConnection.IsActive((int)connIDs.LBranch_OSL); }
            }
            #endregion
            #region --- LSOG ---
            /// <summary>
            /// LSOG flag at OrderIndex 5.
            /// </summary>
            [Property((int)connIDs.LBranch_LSOG, "LABEL_SER_00000240", typeof(ASStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public bool LBranch_LSOG
            {
                get { return mConnection.LBranch_LSOG; }
                set
                {
                    if (mConnection.LBranch_LSOG == value)
                        return;

                    mConnection.LBranch_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)connIDs.LBranch_LSOG)]
            public bool IsVisibleLBranch_LSOG
            {
                get { return mConnection.IsActive((int)connIDs.LBranch_LSOG); }
            }
            #endregion
            #region --- Invert ---
            /// <summary>
            /// Invert is the last property with IsLeading true in this zone.
            /// </summary>
            [Property((int)connIDs.LBranch_Invert, "LABEL_SER_0000016B", typeof(ASStrings), OrderIndex = 6,IsLeading = true)]
            public bool LBranch_Invert
            {
                get { return mConnection.LBranch_Invert; }
                set
                {
                    if (mConnection.LBranch_Invert == value)
                        return;

                    mConnection.LBranch_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)connIDs.LBranch_Invert)]
            public bool IsVisibleLBranch_Invert
            {
                get { return mConnection.IsActive((int)connIDs.LBranch_Invert); }
            }
            #endregion
            #region --- Clearance TGB to panel ---
            /// <summary>
            /// Clearance Quantity at OrderIndex 7, with IsLeading false from here on.
            /// </summary>
            [Property((int)connIDs.LBranch_OffsetWP, "LABEL_SER_00000241", typeof(ASStrings), OrderIndex = 7, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LBranch_OffsetWP
            {
                get { return mConnection.LBranch_OffsetWP; }
                set
                {
                    // Relies on Quantity's == operator to decide whether a write is needed.
                    if (mConnection.LBranch_OffsetWP == value)
                        return;

                    mConnection.LBranch_OffsetWP = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)connIDs.LBranch_OffsetWP)]
            public bool IsVisibleLBranch_OffsetWP
            {
                get { return mConnection.IsActive((int)connIDs.LBranch_OffsetWP); }
            }
            #endregion
            #region --- Gusset plate length ---
            /// <summary>
            /// The gusset plate length Le, at OrderIndex 8.
            /// </summary>
            [Property((int)connIDs.LBranch_GussetPlate_Le, "LABEL_SER_0000024C", typeof(ASStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LBranch_GussetPlate_Le
            {
                get { return mConnection.LBranch_GussetPlate_Le; }
                set
                {
                    if (mConnection.LBranch_GussetPlate_Le == value)
                        return;

                    mConnection.LBranch_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is driven by IsActive for LBranch_GussetPlate_Le.
            /// </summary>
            [PropertyVisible((int)connIDs.LBranch_GussetPlate_Le)]
            public bool IsVisibleLBranch_GussetPlate_Le
            {
                get { return mConnection.IsActive((int)connIDs.LBranch_GussetPlate_Le); }
            }
            #endregion
            #endregion
            #region --- Fields ---
            /// <summary>
            /// Set once in the constructor and never replaced. A different connection therefore
            /// needs a new zone instance.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            /// <summary>
            /// Read by the filter delegates whenever they are called, as well as by the
            /// constructor.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            
            /// <summary>
            /// Assigned in the constructor. The section and material picker methods use these
            /// factories without a null check, so they rely on the constructor having run.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLBranch_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_Material;            
            #endregion
        }
        #endregion
        #endregion
    }
}
