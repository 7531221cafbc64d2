/*
 * Presents the inputs of a horizontal gusset connection to a property editor as zone view models
 * that read and write straight through to a connection object instead of keeping their own copies.
 * Each editable property carries an integer that also tags its visibility flag and, where present,
 * its article provider and the list scanned by IsAnyDataActive, so these numbers must change
 * together. Setters write to the connection before raising notification, and visibility is
 * recomputed on every read by asking the connection whether that number is active. Article
 * providers turn optional criteria into filtered name/image lists drawn from the connection
 * database.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using AISCConnectionDesign.Connections;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;

namespace AISCConnectionDesignVM.Connections
{
    public partial class HorizontalGussetBBB_VM : IConnectionViewModel
    {

        #region Classes.Control

        #region Classes.Control.DataZones

        #region Zone3
        private partial class HorizontalGussetBBB_VM_Zone3 : RegionZoneViewModel
        {
            /// <summary>
            /// Supplies the name/image list for property 14, FrontBeamMaterial; the shared number
            /// is what pairs this provider with that property, so it must match the Property
            /// attribute further down.
            /// </summary>
            [PropertyArticleItemsValues(14, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] FrontBeamMaterialArticleContent(string[] Criteria) //SFCDR-17246
            {
                // A null criteria array asks the factory for its whole filtered collection; a
                // one-element array narrows by that value, and two or more elements narrow by the
                // first two, with any further entries ignored.
                if (Criteria == null)
                    return mArticleFactoryFrontBeamMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryFrontBeamMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryFrontBeamMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Property 13 is the first in this zone at OrderIndex 0; IsVisibleFrontBeamSection
            /// uses the same number 13, so renumbering one means renumbering the other.
            /// </summary>
            [Property(13, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "StandardBeamSections", IsLeading = true)]
            public string FrontBeamSection
            {
                // Reads live from the connection, so the editor always sees the connection's
                // current section with no cached copy held here.
                get { return mConnection.FrontBeamSection; }
                set
                {
                    // String equality in C# is ordinal and case-sensitive, so re-entering the same
                    // text is ignored while a case-only difference counts as a new value.
                    if (mConnection.FrontBeamSection == value)
                       return;
                    mConnection.FrontBeamSection = value;
                    // Notification follows the write so that any handler reading this or another
                    // property back sees the connection's updated state.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(13)]
            public bool IsVisibleFrontBeamSection
            {
                // Visibility is never stored: each read asks the connection whether number 13 is
                // active at that moment.
                get { return (mConnection.IsActive(13)); }
            }

            /// <summary>
            /// Number 14 links this property to FrontBeamMaterialArticleContent above, which
            /// supplies its choices.
            /// </summary>
            [Property(14, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string FrontBeamMaterial
            {
                get { return mConnection.FrontBeamMaterial; }
                set
                {
                    // Same guard as the section setter: an unchanged value causes neither a write
                    // nor a notification.
                    if (mConnection.FrontBeamMaterial == value)
                       return;
                    mConnection.FrontBeamMaterial = value;
                    // Raised only after the material has been stored on the connection.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(14)]
            public bool IsVisibleFrontBeamMaterial
            {
                // Recomputed on every read from the connection's state for number 14.
                get { return (mConnection.IsActive(14)); }
            }

            /// <summary>
            /// Setback is a Quantity rather than a plain number, and its QuantitySpecifications
            /// string is written in inches.
            /// </summary>
            [Property(15, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 2, Html = "Setback", IsLeading = true)]
            [QuantitySpecifications("0.5 in")]
            public Quantity FrontBeamSetback
            {
                get { return mConnection.FrontBeamSetback; }
                set
                {
                    // Whether two Quantity values count as equal here is decided by how the
                    // Quantity type defines the == operator.
                    if (mConnection.FrontBeamSetback == value)
                       return;
                    mConnection.FrontBeamSetback = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(15)]
            public bool IsVisibleFrontBeamSetback
            {
                // Last visibility check of this zone, for number 15.
                get { return (mConnection.IsActive(15)); }
            }
        }
        #endregion

        #region Zone4
        /// <summary>
        /// The number pairs 0–6 and 7–8 match the OrderIndex values of this zone's properties: the
        /// first group takes section through invert, the second takes the two working-point
        /// offsets.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 6)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 7, 8)]
        private class HorizontalGussetBBB_VM_Zone4 : RegionZoneViewModel
        {
            #region Fields
            /// <summary>
            /// Both references are readonly and set once in the constructor; every property reads
            /// and writes through mConnection, while mDatabase backs the two filtered factories.
            /// </summary>
            private readonly IHorizontalGussetBBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Assigned only in the constructor; the section factory offers only sections whose
            /// shape is LEqual, LUnequal or WTShape.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryFrontRightBraceSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryFrontRightBraceMaterial;
            #endregion

            #region Constructors
            /// <summary>
            /// Stores the connection and database first, because the factory filters built next
            /// capture mDatabase and look items up through it whenever a list is produced.
            /// </summary>
            public HorizontalGussetBBB_VM_Zone4(IHorizontalGussetBBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // Each candidate name indexes mDatabase.Sections once per shape comparison; the ||
                // chain stops at the first match, so an LEqual section costs one lookup and a
                // WTShape or rejected section costs three.
                mArticleFactoryFrontRightBraceSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) => mDatabase.Sections[Item].Shape == SectionShapes.LEqual || mDatabase.Sections[Item].Shape == SectionShapes.LUnequal || mDatabase.Sections[Item].Shape == SectionShapes.WTShape); //SFCDR-17247
                // Only materials whose MaterialType is Steel pass this filter.
                mArticleFactoryFrontRightBraceMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); //SFCDR-17247
            }
            #endregion

            #region Methods
            /// <summary>
            /// Returns true at the first of numbers 16 to 24 that the connection reports active,
            /// and false only after every one has been checked and found inactive.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These are exactly the numbers on this zone's Property attributes; a new property
                // added to the zone must also be listed here, or the zone reports no active data
                // when only that property is active.
                int[] Numbers = new int[] { 16, 17, 18, 19, 20, 21, 22, 23, 24 };
                foreach (int n in Numbers)
                    if (mConnection.IsActive(n)) return true;
                return false;
            }
            #endregion

            #region Property
            /// <summary>
            /// Provider for number 16, FrontRightBraceSection, backed by the shape-filtered section
            /// factory.
            /// </summary>
            [PropertyArticleItemsValues(16, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] FrontRightBraceSectionArticleContent(string[] Criteria) //SFCDR-17247
            {
                // Same criteria rule as the front beam material provider: null gives the whole
                // filtered list, otherwise the first one or two entries narrow it.
                if (Criteria == null)
                    return mArticleFactoryFrontRightBraceSection.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryFrontRightBraceSection.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryFrontRightBraceSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Provider for number 17, FrontRightBraceMaterial, backed by the steel-only material
            /// factory.
            /// </summary>
            [PropertyArticleItemsValues(17, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] FrontRightBraceMaterialArticleContent(string[] Criteria) //SFCDR-17247
            {
                // Null criteria return every steel material; otherwise the first one or two
                // entries are passed through to the factory.
                if (Criteria == null)
                    return mArticleFactoryFrontRightBraceMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryFrontRightBraceMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryFrontRightBraceMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// OrderIndex 0 places this first in the first PropertyGroup declared on the class.
            /// </summary>
            [Property(16, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "HorizBraceSections", IsLeading = true)]
            public string FrontRightBraceSection
            {
                // Reads the brace section straight from the connection.
                get { return mConnection.FrontRightBraceSection; }
                set
                {
                    // No write and no notification when the section name is unchanged.
                    if (mConnection.FrontRightBraceSection == value)
                       return;
                    mConnection.FrontRightBraceSection = value;
                    // Notification follows the write so readers see the new section.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(16)]
            public bool IsVisibleFrontRightBraceSection
            {
                // Shown only while the connection reports number 16 active.
                get { return (mConnection.IsActive(16)); }
            }

            [Property(17, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string FrontRightBraceMaterial
            {
                // Reads the brace material straight from the connection.
                get { return mConnection.FrontRightBraceMaterial; }
                set
                {
                    // Ordinal string comparison decides whether anything changes.
                    if (mConnection.FrontRightBraceMaterial == value)
                       return;
                    mConnection.FrontRightBraceMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(17)]
            public bool IsVisibleFrontRightBraceMaterial
            {
                // Recomputed from the connection on every read.
                get { return (mConnection.IsActive(17)); }
            }

            /// <summary>
            /// Stored as a plain double with no QuantitySpecifications attribute, unlike the length
            /// inputs in this zone.
            /// </summary>
            [Property(18, "LABEL_MAR_00000002", typeof(AISCStrings), OrderIndex = 2, Html = "SkewAngleHorzBraces", IsLeading = true)]
            public double FrontRightBraceSkewAngle
            {
                get { return mConnection.FrontRightBraceSkewAngle; }
                set
                {
                    // Exact floating-point comparison: any difference, however small, counts as a
                    // change and triggers both a write and a notification.
                    if (mConnection.FrontRightBraceSkewAngle == value)
                       return;
                    mConnection.FrontRightBraceSkewAngle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(18)]
            public bool IsVisibleFrontRightBraceSkewAngle
            {
                // Visibility tracks number 18 on each read.
                get { return (mConnection.IsActive(18)); }
            }

            /// <summary>
            /// IsLeading is false here, while the four inputs before it and the two flags after it
            /// in this zone set it to true; the specification string is in inches.
            /// </summary>
            [Property(19, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 3, Html = "SetbackHBBB", IsLeading = false)]
            [QuantitySpecifications("4 in")]
            public Quantity FrontRightBraceSetback
            {
                get { return mConnection.FrontRightBraceSetback; }
                set
                {
                    // Quantity equality decides whether the setback is rewritten.
                    if (mConnection.FrontRightBraceSetback == value)
                       return;
                    mConnection.FrontRightBraceSetback = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(19)]
            public bool IsVisibleFrontRightBraceSetback
            {
                // Shown only while number 19 is active on the connection.
                get { return (mConnection.IsActive(19)); }
            }

            /// <summary>
            /// A true/false toggle kept on the connection; setting it to its current state does
            /// nothing because of the guard below.
            /// </summary>
            [Property(20, "LABEL_SER_00000003", typeof(AISCStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool FrontRightBraceLongLegOnGusset
            {
                get { return mConnection.FrontRightBraceLongLegOnGusset; }
                set
                {
                    // Guard against redundant writes and notifications for an unchanged flag.
                    if (mConnection.FrontRightBraceLongLegOnGusset == value)
                       return;
                    mConnection.FrontRightBraceLongLegOnGusset = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(20)]
            public bool IsVisibleFrontRightBraceLongLegOnGusset
            {
                // Visibility tracks number 20.
                get { return (mConnection.IsActive(20)); }
            }

            /// <summary>
            /// Another flag at OrderIndex 5, still inside the first property group.
            /// </summary>
            [Property(21, "LABEL_MAR_0000002F", typeof(AISCStrings), OrderIndex = 5, Html = "BraceConnectedAbove", IsLeading = true)]
            public bool FrontRightBraceTopConnected
            {
                get { return mConnection.FrontRightBraceTopConnected; }
                set
                {
                    // Skips the write when the flag already has this value.
                    if (mConnection.FrontRightBraceTopConnected == value)
                       return;
                    mConnection.FrontRightBraceTopConnected = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(21)]
            public bool IsVisibleFrontRightBraceTopConnected
            {
                // Visibility tracks number 21.
                get { return (mConnection.IsActive(21)); }
            }

            /// <summary>
            /// The only property in this zone with no Html value in its attribute; it closes the
            /// first group at OrderIndex 6.
            /// </summary>
            [Property(22, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 6, IsLeading = true)]
            public bool FrontRightBraceBraceInvert
            {
                get { return mConnection.FrontRightBraceBraceInvert; }
                set
                {
                    // Unchanged flags cause no write or notification.
                    if (mConnection.FrontRightBraceBraceInvert == value)
                       return;
                    mConnection.FrontRightBraceBraceInvert = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(22)]
            public bool IsVisibleFrontRightBraceBraceInvert
            {
                // Visibility tracks number 22.
                get { return (mConnection.IsActive(22)); }
            }

            /// <summary>
            /// WorkingPointX and WorkingPointZ share the same Html key and form the second property
            /// group, at OrderIndex 7 and 8.
            /// </summary>
            [Property(23, "LABEL_MAR_0000006F", typeof(AISCStrings), OrderIndex = 7, Html = "HorizontalBraceDispl", IsLeading = false)]
            [QuantitySpecifications("0 in")]
            public Quantity FrontRightBraceWorkingPointX
            {
                get { return mConnection.FrontRightBraceWorkingPointX; }
                set
                {
                    // Compared with the Quantity type's == before writing.
                    if (mConnection.FrontRightBraceWorkingPointX == value)
                       return;
                    mConnection.FrontRightBraceWorkingPointX = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(23)]
            public bool IsVisibleFrontRightBraceWorkingPointX
            {
                // Visibility tracks number 23.
                get { return (mConnection.IsActive(23)); }
            }

            /// <summary>
            /// Last property of the zone and the top of the 7–8 group range.
            /// </summary>
            [Property(24, "LABEL_MAR_0000006E", typeof(AISCStrings), OrderIndex = 8, Html = "HorizontalBraceDispl", IsLeading = false)]
            [QuantitySpecifications("0 in")]
            public Quantity FrontRightBraceWorkingPointZ
            {
                get { return mConnection.FrontRightBraceWorkingPointZ; }
                set
                {
                    // An unchanged value raises no notification.
                    if (mConnection.FrontRightBraceWorkingPointZ == value)
                       return;
                    mConnection.FrontRightBraceWorkingPointZ = value;
                    NotifyPropertiesChanged();
                }
            } 
            [PropertyVisible(24)]
            public bool IsVisibleFrontRightBraceWorkingPointZ
            {
                // Number 24 is the highest number scanned by this zone's IsAnyDataActive.
                get { return (mConnection.IsActive(24)); }
            }
            #endregion
        }
        #endregion

        #region Zone5
        /// <summary>
        /// A single group spanning OrderIndex 0 through 11, which covers every property in this
        /// zone.
        /// </summary>
        [PropertyGroup("LABEL_JOA_0000000D", typeof(AISCStrings), 0, 11)]
        private class HorizontalGussetBBB_VM_Zone5 : RegionZoneViewModel
        {
            #region Fields
            /// <summary>
            /// Set once in the constructor; all gusset properties read and write through
            /// mConnection.
            /// </summary>
            private readonly IHorizontalGussetBBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Only the material input of this zone uses a filtered list; the other gusset inputs
            /// are quantities or flags.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryGussetMaterial;
            #endregion

            #region Constructors
            /// <summary>
            /// Stores both references before building the factory, whose filter captures mDatabase
            /// for later lookups.
            /// </summary>
            public HorizontalGussetBBB_VM_Zone5(IHorizontalGussetBBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // Like the brace material factory, this keeps only materials whose MaterialType is
                // Steel.
                mArticleFactoryGussetMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); //SFCDR-17247
            }
            #endregion

            #region Methods
            /// <summary>
            /// Returns true at the first active number from 25 to 36, and false only when none of
            /// them is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The trailing comma is legal C# and adds no element, so the array holds twelve
                // numbers, one per property in this zone.
                int[] Numbers = new int[] { 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, };
                foreach (int n in Numbers)
                    if (mConnection.IsActive(n)) return true;
                return false;
            }
            #endregion

            #region Property
            /// <summary>
            /// Provider for number 26, GussetMaterial, the only list-backed input of the gusset
            /// zone.
            /// </summary>
            [PropertyArticleItemsValues(26, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] GussetMaterialArticleContent(string[] Criteria) //SFCDR-17247
            {
                // Null criteria return every steel material; otherwise the first one or two
                // entries narrow the list.
                if (Criteria == null)
                    return mArticleFactoryGussetMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryGussetMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryGussetMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// First property of the gusset zone; its specification string is in inches.
            /// </summary>
            [Property(25, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 0, Html = "HorizontalGussetPlateHBBB", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity GussetThickness
            {
                get { return mConnection.GussetThickness; }
                set
                {
                    // Quantity equality decides whether the thickness is rewritten and notified.
                    if (mConnection.GussetThickness == value)
                       return;
                    mConnection.GussetThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(25)]
            public bool IsVisibleGussetThickness
            {
                // Visibility tracks number 25 on each read.
                get { return (mConnection.IsActive(25)); }
            }

            /// <summary>
            /// Number 26 ties this property to GussetMaterialArticleContent above.
            /// </summary>
            [Property(26, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = false)]
            public string GussetMaterial
            {
                get { return mConnection.GussetMaterial; }
                set
                {
                    // Ordinal string comparison: only a textually different name is written.
                    if (mConnection.GussetMaterial == value)
                       return;
                    mConnection.GussetMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(26)]
            public bool IsVisibleGussetMaterial
            {
                get { return (mConnection.IsActive(26)); }
            }

            /// <summary>
            /// The beam-side and girder-side clearances are separate quantities, numbers 27 and 28,
            /// each stored independently on the connection.
            /// </summary>
            [Property(27, "LABEL_MAR_0000003A", typeof(AISCStrings), OrderIndex = 2, Html = "HorizontalGussetPlateHBBB", IsLeading = false)]
            [QuantitySpecifications("5 in")]
            public Quantity GussetJointClearanceBeamSide
            {
                get { return mConnection.GussetJointClearanceBeamSide; }
                set
                {
                    // No write or notification when the clearance is unchanged.
                    if (mConnection.GussetJointClearanceBeamSide == value)
                       return;
                    mConnection.GussetJointClearanceBeamSide = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(27)]
            public bool IsVisibleGussetJointClearanceBeamSide
            {
                get { return (mConnection.IsActive(27)); }
            }

            /// <summary>
            /// Girder-side counterpart of the clearance above.
            /// </summary>
            [Property(28, "LABEL_MAR_0000003B", typeof(AISCStrings), OrderIndex = 3, Html = "HorizontalGussetPlateHBBB", IsLeading = false)]
            [QuantitySpecifications("5 in")]
            public Quantity GussetJointClearanceGirderSide
            {
                get { return mConnection.GussetJointClearanceGirderSide; }
                set
                {
                    if (mConnection.GussetJointClearanceGirderSide == value)
                       return;
                    mConnection.GussetJointClearanceGirderSide = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(28)]
            public bool IsVisibleGussetJointClearanceGirderSide
            {
                get { return (mConnection.IsActive(28)); }
            }

            /// <summary>
            /// GussetL1 and GussetL2, numbers 29 and 30, are separate quantities that share the
            /// same specification string.
            /// </summary>
            [Property(29, "LABEL_MAR_00000074", typeof(AISCStrings), OrderIndex = 4, Html = "HorzBraceDistGirderSide", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity GussetL1
            {
                get { return mConnection.GussetL1; }
                set
                {
                    // Same guard-write-notify sequence as every setter here.
                    if (mConnection.GussetL1 == value)
                       return;
                    mConnection.GussetL1 = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(29)]
            public bool IsVisibleGussetL1
            {
                get { return (mConnection.IsActive(29)); }
            }

            [Property(30, "LABEL_MAR_00000075", typeof(AISCStrings), OrderIndex = 5, Html = "HorzBraceDistBeamSide", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity GussetL2
            {
                get { return mConnection.GussetL2; }
                set
                {
                    if (mConnection.GussetL2 == value)
                       return;
                    mConnection.GussetL2 = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(30)]
            public bool IsVisibleGussetL2
            {
                get { return (mConnection.IsActive(30)); }
            }

            /// <summary>
            /// Beam-side and girder-side connector distances, numbers 31 and 32, use different
            /// specification strings.
            /// </summary>
            [Property(31, "LABEL_JOA_00000024", typeof(AISCStrings), OrderIndex = 6, Html = "HorizontalGussetPlateHBBB", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quantity GussetBeamSideDistanceToConnector
            {
                get { return mConnection.GussetBeamSideDistanceToConnector; }
                set
                {
                    if (mConnection.GussetBeamSideDistanceToConnector == value)
                       return;
                    mConnection.GussetBeamSideDistanceToConnector = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(31)]
            public bool IsVisibleGussetBeamSideDistanceToConnector
            {
                get { return (mConnection.IsActive(31)); }
            }

            /// <summary>
            /// Girder-side counterpart of the connector distance above.
            /// </summary>
            [Property(32, "LABEL_JOA_00000025", typeof(AISCStrings), OrderIndex = 7, Html = "HorizontalGussetPlateHBBB", IsLeading = false)]
            [QuantitySpecifications("1 in")]
            public Quantity GussetGirderSideDistanceToConnector
            {
                get { return mConnection.GussetGirderSideDistanceToConnector; }
                set
                {
                    if (mConnection.GussetGirderSideDistanceToConnector == value)
                       return;
                    mConnection.GussetGirderSideDistanceToConnector = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(32)]
            public bool IsVisibleGussetGirderSideDistanceToConnector
            {
                get { return (mConnection.IsActive(32)); }
            }

            /// <summary>
            /// Two independent flags, numbers 33 and 34, cover the diagonal cuts on the brace side
            /// and the girder side.
            /// </summary>
            [Property(33, "LABEL_JOA_00000026", typeof(AISCStrings), OrderIndex = 8, Html = "HorizontalGussetPlateHBBB", IsLeading = false)]
            public bool GussetConsiderDiagonalCutOnBraceSide
            {
                get { return mConnection.GussetConsiderDiagonalCutOnBraceSide; }
                set
                {
                    // Setting the flag to its current value does nothing.
                    if (mConnection.GussetConsiderDiagonalCutOnBraceSide == value)
                       return;
                    mConnection.GussetConsiderDiagonalCutOnBraceSide = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(33)]
            public bool IsVisibleGussetConsiderDiagonalCutOnBraceSide
            {
                get { return (mConnection.IsActive(33)); }
            }

            /// <summary>
            /// Girder-side counterpart of the diagonal-cut flag above.
            /// </summary>
            [Property(34, "LABEL_JOA_00000027", typeof(AISCStrings), OrderIndex = 9, Html = "HorizontalGussetPlateHBBB", IsLeading = false)]
            public bool GussetConsiderDiagonalCutOnGirderSide
            {
                get { return mConnection.GussetConsiderDiagonalCutOnGirderSide; }
                set
                {
                    if (mConnection.GussetConsiderDiagonalCutOnGirderSide == value)
                       return;
                    mConnection.GussetConsiderDiagonalCutOnGirderSide = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(34)]
            public bool IsVisibleGussetConsiderDiagonalCutOnGirderSide
            {
                get { return (mConnection.IsActive(34)); }
            }

            /// <summary>
            /// External and inside cut distances to the bolts are separate quantities, numbers 35
            /// and 36.
            /// </summary>
            [Property(35, "LABEL_JOA_00000028", typeof(AISCStrings), OrderIndex = 10, Html = "HorizontalGussetPlateHBBB", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity GussetDistanceExternalCutToBolts
            {
                get { return mConnection.GussetDistanceExternalCutToBolts; }
                set
                {
                    if (mConnection.GussetDistanceExternalCutToBolts == value)
                       return;
                    mConnection.GussetDistanceExternalCutToBolts = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(35)]
            public bool IsVisibleGussetDistanceExternalCutToBolts
            {
                get { return (mConnection.IsActive(35)); }
            }

            /// <summary>
            /// Last property of the zone at OrderIndex 11, the upper bound of its single property
            /// group.
            /// </summary>
            [Property(36, "LABEL_MAR_00000039", typeof(AISCStrings), OrderIndex = 11, Html = "HorizontalGussetPlateHBBB", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity GussetDistanceInsideCutToBolts
            {
                get { return mConnection.GussetDistanceInsideCutToBolts; }
                set
                {
                    // Compared with the Quantity type's == before writing.
                    if (mConnection.GussetDistanceInsideCutToBolts == value)
                       return;
                    mConnection.GussetDistanceInsideCutToBolts = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(36)]
            public bool IsVisibleGussetDistanceInsideCutToBolts
            {
                // Number 36 is the highest number scanned by this zone's IsAnyDataActive.
                get { return (mConnection.IsActive(36)); }
            }
            #endregion
        }
        #endregion

        #endregion

        #endregion
    }
}
