/*
 * Adapts the brace branches of a gusset plate connection to a property editor: Zone5 holds the
 * last upper-branch gusset lengths, Zone6 the lower-left branch (ids 52 to 62) and Zone7 the left
 * branch (from id 63). Each editable property reads and writes straight through to the shared
 * IGussetPlateTGB connection, returns early when the value is unchanged, and otherwise calls
 * NotifyPropertiesChanged. Each PropertyVisible getter and each zone's IsAnyDataActive ask the
 * connection's IsActive for the same numeric ids. Zones 6 and 7 get the connection and database in
 * their constructors and build article factories that fill the section and material pickers, so
 * the database must be assigned before the factories are created.
 */
using System;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Zone 5

        private partial class GussetPlateTGB_VM_Zone5 : RegionZoneViewModel
        {
            #region Public members

            /// <summary>
            /// Visibility IDs line up with the PropertyAttribute IDs in this zone, and each getter
            /// asks the connection whether that id applies to the current design.
            /// </summary>
            [PropertyVisible(49)]
            public bool IsVisibleULBranch_GussetPlate_Le { get { return mConnection.IsActive(49); } }

            /// <summary>
            /// Property id 50 pairs with the PropertyVisible(50) flag below, and OrderIndex 9
            /// places it after the id 49 field. The view model stores nothing itself, so the
            /// connection is the only place this length lives.
            /// </summary>
            [PropertyAttribute(50, "LABEL_SER_00000064", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quantity ULBranch_GussetPlate_LeS
            {
                get { return mConnection.ULBranch_GussetPlate_LeS; }
                set
                {
                    // Returning early when the value is unchanged keeps a write of the same value
                    // from raising a change notification.
                    if (mConnection.ULBranch_GussetPlate_LeS == value) return;
                    mConnection.ULBranch_GussetPlate_LeS = value;
                    // The notification is raised only after the connection holds the new value, so
                    // anything that reads back in response sees the updated length.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(50)]
            public bool IsVisibleULBranch_GussetPlate_LeS { get { return mConnection.IsActive(50); } }

            /// <summary>
            /// The same pattern as id 50, with id 51 and OrderIndex 10 closing the zone's ordering.
            /// </summary>
            [PropertyAttribute(51, "LABEL_SER_00000065", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quantity ULBranch_GussetPlate_LeI
            {
                get { return mConnection.ULBranch_GussetPlate_LeI; }
                set
                {
                    if (mConnection.ULBranch_GussetPlate_LeI == value) return;
                    mConnection.ULBranch_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(51)]
            public bool IsVisibleULBranch_GussetPlate_LeI { get { return mConnection.IsActive(51); } }

            #endregion
        }

        #endregion

        #region Zone 6

        /// <summary>
        /// The two group ranges, 0 to 6 and 7 to 10, match the OrderIndex values used below: the
        /// IsLeading brace settings take 0 to 6 and the gusset dimensions take 7 to 10.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 6)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 7, 10)]
        private class GussetPlateTGB_VM_Zone6 : RegionZoneViewModel
        {
            #region Constructors

            /// <summary>
            /// Stores the connection and database first. Both filter delegates below capture this
            /// instance and read mDatabase when they run, so the order of the assignments matters.
            /// </summary>
            public GussetPlateTGB_VM_Zone6(AISCConnectionDesign.Connections.IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The factory draws its candidates from mDatabase.Sections and asks the delegate,
                // one item name at a time, whether that item should be offered.
                mArticleFactoryLLBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                 new IsActiveArticleItemDelegate(delegate(string Item)
                 {
                     // An item passes when its Shape equals one of the listed SectionShapes
                     // values; any other shape is left out of the section picker. Each comparison
                     // looks the item up in mDatabase.Sections again by name.
                     return mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC ||
                            mDatabase.Sections[Item].Shape == SectionShapes.HSS ||
                            mDatabase.Sections[Item].Shape == SectionShapes.INVALID ||
                            mDatabase.Sections[Item].Shape == SectionShapes.L ||
                            mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC ||
                            mDatabase.Sections[Item].Shape == SectionShapes.Rectangular ||
                            mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT ||
                            mDatabase.Sections[Item].Shape == SectionShapes.T ||
                            mDatabase.Sections[Item].Shape == SectionShapes.T;
                 }));

                // The material picker uses the same factory pattern over mDatabase.Materials.
                mArticleFactoryLLBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                 new IsActiveArticleItemDelegate(delegate(string Item)
                 {
                     // Only materials whose MaterialType is ISOTROPIC are offered; every other
                     // type is filtered out.
                     return mDatabase.Materials[Item].MaterialType == MaterialTypes.ISOTROPIC;
                 }));
            }

            #endregion

            #region Public members

            /// <summary>
            /// The zone counts as having data when at least one of its property IDs is active for
            /// the current design.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These are the eleven ids, 52 through 62, used by this zone's PropertyAttribute
                // and PropertyVisible members. An id added to the zone must also be added here, or
                // the zone can report no data while that property is active.
                int[] DataContainer = { 52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62 };

                // The loop stops at the first active id, so for example an active 54 returns true
                // without querying 55 to 62. False comes back only after all eleven ids are
                // inactive.
                foreach (var item in DataContainer)
                {
                    if (mConnection.IsActive(item)) return true;
                }

                return false;
            }

            [PropertyArticleItemsValues(52, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBranch_SectionArticleContent(string[] Criteria)
            {
                // A null criteria array asks the factory for an unfiltered collection through its
                // parameterless overload.
                if (Criteria == null) return mArticleFactoryLLBranch_Section.CreateCollection();
                // One criterion goes to the single-argument overload. An empty, non-null array
                // also takes this branch and then indexes Criteria[0], so callers pass either null
                // or at least one element.
                if (Criteria.Length <= 1) return mArticleFactoryLLBranch_Section.CreateCollection(Criteria[0]);
                // With two or more elements only the first two are passed on; any further entries
                // are ignored.
                return mArticleFactoryLLBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 53 ties this material list to the LLBranch_Material property with the same id,
            /// just as id 52 ties the section list above to LLBranch_Section.
            /// </summary>
            [PropertyArticleItemsValues(53, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBranch_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLLBranch_Material.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLLBranch_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Holds the section name as a string. The values offered for it come from
            /// LLBranch_SectionArticleContent through the shared id 52.
            /// </summary>
            [PropertyAttribute(52, "LABEL_SCR_00000028", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string LLBranch_Section
            {
                get { return mConnection.LLBranch_Section; }
                set
                {
                    // The comparison is ordinal string equality, so a name that differs only in
                    // letter case counts as a change and is written through.
                    if (mConnection.LLBranch_Section == value) return;
                    mConnection.LLBranch_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(52)]
            public bool IsVisibleLLBranch_Section { get { return mConnection.IsActive(52); } }

            [PropertyAttribute(53, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string LLBranch_Material
            {
                get { return mConnection.LLBranch_Material; }
                set
                {
                    if (mConnection.LLBranch_Material == value) return;
                    mConnection.LLBranch_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(53)]
            public bool IsVisibleLLBranch_Material { get { return mConnection.IsActive(53); } }

            /// <summary>
            /// The slope angle is a plain double with no quantity specification, unlike the length
            /// fields further down.
            /// </summary>
            [PropertyAttribute(54, "LABEL_SER_0000005E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double LLBranch_SlopeAngle
            {
                get { return mConnection.LLBranch_SlopeAngle; }
                set
                {
                    // Exact double equality is used, so any difference in the stored bits, however
                    // small, counts as a change and triggers a notification.
                    if (mConnection.LLBranch_SlopeAngle == value) return;
                    mConnection.LLBranch_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(54)]
            public bool IsVisibleLLBranch_SlopeAngle { get { return mConnection.IsActive(54); } }

            /// <summary>
            /// The editor works with an int key, while the connection stores a BraceRotationAngle
            /// enum. The getter and setter convert between the two.
            /// </summary>
            [PropertyAttribute(55, "LABEL_SER_0000005F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int LLBranch_Rotation
            {
                // Convert.ToInt32 on the enum yields its underlying number, for example 2 for the
                // member whose value is 2, which matches a key in LLBranch_RotationList.
                get { return Convert.ToInt32(mConnection.LLBranch_Rotation); }
                set
                {
                    // Casting the stored enum to int lets the unchanged check compare the same
                    // numbers the editor sends.
                    if ((int)mConnection.LLBranch_Rotation == value) return;
                    // The cast from int to the enum does not check the range. Keys 0 to 4 from the
                    // list below are the values this path is given in normal use.
                    mConnection.LLBranch_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers five choices keyed 0 to 4, each with a localized label. A new array is built
            /// on every read.
            /// </summary>
            [PropertyValues(55)]
            public DisplayedKeyValuePair<int>[] LLBranch_RotationList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                   {
                       new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000006E),
                       new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000006F),
                       new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000070),
                       new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000071),
                       new DisplayedKeyValuePair<int>(4, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000072)
                   };
                }
            }

            [PropertyVisible(55)]
            public bool IsVisibleLLBranch_Rotation { get { return mConnection.IsActive(55); } }

            /// <summary>
            /// The checkbox for id 56 writes straight to the connection's LLBranch_OSL flag.
            /// </summary>
            [PropertyAttribute(56, "LABEL_SER_00000060", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool LLBranch_OSL
            {
                get { return mConnection.LLBranch_OSL; }
                set
                {
                    if (mConnection.LLBranch_OSL == value) return;
                    mConnection.LLBranch_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(56)]
            public bool IsVisibleLLBranch_OSL { get { return mConnection.IsActive(56); } }

            [PropertyAttribute(57, "LABEL_SER_00000061", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public bool LLBranch_LSOG
            {
                get { return mConnection.LLBranch_LSOG; }
                set
                {
                    if (mConnection.LLBranch_LSOG == value) return;
                    mConnection.LLBranch_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(57)]
            public bool IsVisibleLLBranch_LSOG { get { return mConnection.IsActive(57); } }

            /// <summary>
            /// Unlike its neighbours this entry sets no Html value, but it still follows the same
            /// write-through and notify pattern.
            /// </summary>
            [PropertyAttribute(58, "LABEL_SCR_0000015B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 6, IsLeading = true)]
            public bool LLBranch_Invert
            {
                get { return mConnection.LLBranch_Invert; }
                set
                {
                    if (mConnection.LLBranch_Invert == value) return;
                    mConnection.LLBranch_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(58)]
            public bool IsVisibleLLBranch_Invert { get { return mConnection.IsActive(58); } }

            /// <summary>
            /// OrderIndex 7 starts the second property group declared on the class, the gusset
            /// dimensions with IsLeading false.
            /// </summary>
            [PropertyAttribute(59, "LABEL_SER_00000062", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 7, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity LLBranch_OffsetWP
            {
                get { return mConnection.LLBranch_OffsetWP; }
                set
                {
                    if (mConnection.LLBranch_OffsetWP == value) return;
                    mConnection.LLBranch_OffsetWP = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(59)]
            public bool IsVisibleLLBranch_OffsetWP { get { return mConnection.IsActive(59); } }

            /// <summary>
            /// The Le length for the lower-left branch, id 60, with its own quantity specification
            /// string.
            /// </summary>
            [PropertyAttribute(60, "LABEL_SER_00000063", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LLBranch_GussetPlate_Le
            {
                get { return mConnection.LLBranch_GussetPlate_Le; }
                set
                {
                    if (mConnection.LLBranch_GussetPlate_Le == value) return;
                    mConnection.LLBranch_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(60)]
            public bool IsVisibleLLBranch_GussetPlate_Le { get { return mConnection.IsActive(60); } }

            /// <summary>
            /// Ids 61 and 62 repeat, for this branch, the LeS and LeI pair that Zone5 exposes under
            /// ids 50 and 51.
            /// </summary>
            [PropertyAttribute(61, "LABEL_SER_00000064", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quantity LLBranch_GussetPlate_LeS
            {
                get { return mConnection.LLBranch_GussetPlate_LeS; }
                set
                {
                    if (mConnection.LLBranch_GussetPlate_LeS == value) return;
                    mConnection.LLBranch_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(61)]
            public bool IsVisibleLLBranch_GussetPlate_LeS { get { return mConnection.IsActive(61); } }

            /// <summary>
            /// The final property of the zone. Its id 62 is the last entry in the IsAnyDataActive
            /// array.
            /// </summary>
            [PropertyAttribute(62, "LABEL_SER_00000065", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quantity LLBranch_GussetPlate_LeI
            {
                get { return mConnection.LLBranch_GussetPlate_LeI; }
                set
                {
                    if (mConnection.LLBranch_GussetPlate_LeI == value) return;
                    mConnection.LLBranch_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(62)]
            public bool IsVisibleLLBranch_GussetPlate_LeI { get { return mConnection.IsActive(62); } }

            #endregion

            #region Private members

            /// <summary>
            /// The connection is shared with the other zones; each property in this zone reads and
            /// writes it directly.
            /// </summary>
            private AISCConnectionDesign.Connections.IGussetPlateTGB mConnection;
            /// <summary>
            /// Read by the filter delegates every time the factories evaluate an item, not only
            /// during construction.
            /// </summary>
            private IConnectionDatabase mDatabase;
            /// <summary>
            /// Created once in the constructor and reused for every section picker request.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBranch_Section;
            /// <summary>
            /// Created once in the constructor and reused for every material picker request.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBranch_Material;

            #endregion
        }

        #endregion

        #region Zone 7

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 6)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 7, 10)]
        private partial class GussetPlateTGB_VM_Zone7 : RegionZoneViewModel
        {
            #region Constructors

            /// <summary>
            /// This zone handles the same brace settings under IDs 63 to 73. The connection and
            /// database are set before the factories because the filter delegates read mDatabase.
            /// </summary>
            public GussetPlateTGB_VM_Zone7(AISCConnectionDesign.Connections.IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // Builds the same section filter as Zone6, but in a separate factory owned by this
                // zone.
                mArticleFactoryLBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                 new IsActiveArticleItemDelegate(delegate(string Item)
                 {
                     // The accepted shapes are the same as in Zone6's filter. An item with any
                     // other Shape is not offered.
                     return mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC ||
                            mDatabase.Sections[Item].Shape == SectionShapes.HSS ||
                            mDatabase.Sections[Item].Shape == SectionShapes.INVALID ||
                            mDatabase.Sections[Item].Shape == SectionShapes.L ||
                            mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC ||
                            mDatabase.Sections[Item].Shape == SectionShapes.Rectangular ||
                            mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT ||
                            mDatabase.Sections[Item].Shape == SectionShapes.T ||
                            mDatabase.Sections[Item].Shape == SectionShapes.T;
                 }));

                // As in Zone6, only ISOTROPIC materials pass the filter.
                mArticleFactoryLBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                 new IsActiveArticleItemDelegate(delegate(string Item)
                 {
                     return mDatabase.Materials[Item].MaterialType == MaterialTypes.ISOTROPIC;
                 }));
            }

            #endregion

            #region Public members

            /// <summary>
            /// The same early-exit scan as Zone6, applied to this zone's id range.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Ids 63 to 73 are eleven values. The zone reports data if any of them is active,
                // whether or not this class declares a member for that id.
                int[] DataContainer = { 63, 64, 65, 66, 67, 68, 69, 70, 71, 72, 73 };

                foreach (var item in DataContainer)
                {
                    if (mConnection.IsActive(item)) return true;
                }

                return false;
            }

            /// <summary>
            /// Id 63 ties this list to LBranch_Section. The handling of null and short criteria
            /// matches Zone6.
            /// </summary>
            [PropertyArticleItemsValues(63, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LBranch_SectionArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_Section.CreateCollection();
                // An empty, non-null array reaches Criteria[0] on this line, so as in Zone6
                // callers pass null or at least one element.
                if (Criteria.Length <= 1) return mArticleFactoryLBranch_Section.CreateCollection(Criteria[0]);
                return mArticleFactoryLBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(64, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LBranch_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_Material.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLBranch_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryLBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The left-branch section name, stored on the connection's LBranch_Section rather than
            /// the lower-left field.
            /// </summary>
            [PropertyAttribute(63, "LABEL_SCR_00000028", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string LBranch_Section
            {
                get { return mConnection.LBranch_Section; }
                set
                {
                    if (mConnection.LBranch_Section == value) return;
                    mConnection.LBranch_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(63)]
            public bool IsVisibleLBranch_Section { get { return mConnection.IsActive(63); } }

            [PropertyAttribute(64, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string LBranch_Material
            {
                get { return mConnection.LBranch_Material; }
                set
                {
                    if (mConnection.LBranch_Material == value) return;
                    mConnection.LBranch_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(64)]
            public bool IsVisibleLBranch_Material { get { return mConnection.IsActive(64); } }

            /// <summary>
            /// The same exact double comparison applies here as for the lower-left slope angle.
            /// </summary>
            [PropertyAttribute(65, "LABEL_SER_0000005E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double LBranch_SlopeAngle
            {
                get { return mConnection.LBranch_SlopeAngle; }
                set
                {
                    if (mConnection.LBranch_SlopeAngle == value) return;
                    mConnection.LBranch_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(65)]
            public bool IsVisibleLBranch_SlopeAngle { get { return mConnection.IsActive(65); } }

            /// <summary>
            /// The int key converts to and from the enum in the same way as LLBranch_Rotation, and
            /// the value is held in LBranch_Rotation.
            /// </summary>
            [PropertyAttribute(66, "LABEL_SER_0000005F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int LBranch_Rotation
            {
                get { return Convert.ToInt32(mConnection.LBranch_Rotation); }
                set
                {
                    // Compares as integers, so choosing the key already stored returns without a
                    // notification.
                    if ((int)mConnection.LBranch_Rotation == value) return;
                    mConnection.LBranch_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The same five localized choices, keyed 0 to 4, as the lower-left rotation list,
            /// bound here to id 66.
            /// </summary>
            [PropertyValues(66)]
            public DisplayedKeyValuePair<int>[] LBranch_RotationList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                   {
                       new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000006E),
                       new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000006F),
                       new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000070),
                       new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000071),
                       new DisplayedKeyValuePair<int>(4, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000072)
                   };
                }
            }

            [PropertyVisible(66)]
            public bool IsVisibleLBranch_Rotation { get { return mConnection.IsActive(66); } }

            /// <summary>
            /// The last member of the zone, id 67. The ids after it in the IsAnyDataActive array,
            /// 68 to 73, have no members in this class.
            /// </summary>
            [PropertyAttribute(67, "LABEL_SER_00000060", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool LBranch_OSL
            {
                get { return mConnection.LBranch_OSL; }
                set
                {
                    if (mConnection.LBranch_OSL == value) return;
                    mConnection.LBranch_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            #endregion

            #region Private members

            /// <summary>
            /// The same connection instance is shared by all the zones that write the branch
            /// settings.
            /// </summary>
            private AISCConnectionDesign.Connections.IGussetPlateTGB mConnection;
            private IConnectionDatabase mDatabase;
            /// <summary>
            /// Created once in the constructor, whose delegate captures this zone's mDatabase.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLBranch_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_Material;

            #endregion
        }

        #endregion
    }
}
