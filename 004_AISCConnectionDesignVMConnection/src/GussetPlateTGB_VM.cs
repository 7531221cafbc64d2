/*
 * View-model zones that expose one IGussetPlateTGB connection's input fields to a property editor,
 * one nested class per region of the form. Each member is tagged with a numeric ID. The Property,
 * PropertyVisible, PropertyValues and PropertyArticleItemsValues attributes that share an ID
 * describe the same input: its value, whether it shows (always the connection's IsActive for that
 * ID), its fixed drop-down options, or its database pick list. Values are not copied into the
 * view-model. Getters read straight from the connection and setters write straight back to it, so
 * the connection is the single holder of state. IsAnyDataActive tells whether any ID in a zone is
 * active.
 */
using AISCConnectionDesign;
using LanguageStrings = AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;


namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {

        #region Region Zone1

        partial class GussetPlateTGB_VM_Zone1 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            #region Constructor

            #endregion

            #region Variables
            #endregion

            #region Properties
            /// <summary>
            /// Input ID 14 at OrderIndex 5. Its value is the connection's HasLRBranch flag, read
            /// and written directly through mConnection.
            /// </summary>
            [Property(14, "LABEL_SER_0000005B", typeof(LanguageStrings.AISCStrings), OrderIndex = 5, IsLeading = true, Html = "TrussBranches")]
            public bool HasLRBranch
            {
                get { return mConnection.HasLRBranch; }
                set
                {
                    // Returning early on an equal value means a write of the current value changes
                    // nothing and raises no notification. This keeps redundant refreshes out when
                    // the editor pushes back a value it has just read.
                    if (mConnection.HasLRBranch == value) { return; }
                    mConnection.HasLRBranch = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of ID 14 is worked out again on every read from the connection's
            /// IsActive(14), so it follows other inputs as they change without any cached state
            /// here.
            /// </summary>
            [PropertyVisible(14)]
            public bool IsVisibleHasLRBranch
            {
                get { return mConnection.IsActive(14); }
            }
            #endregion Properties

        }
        #endregion Region Zone1


        #region Region Zone2
        /// <summary>
        /// Groups the zone's inputs under one label. The numbers 0 and 3 match the OrderIndex
        /// values 0 through 3 of the four properties below.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(LanguageStrings.AISCStrings), 0, 3)]
        class GussetPlateTGB_VM_Zone2 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Both references are set only by the constructor. Every property in this zone goes
            /// through mConnection.
            /// </summary>
            private AISCConnectionDesign.Connections.IGussetPlateTGB mConnection = null;
            private ConnectionDesignFramework.Database.IConnectionDatabase mDatabase = null;
            #region Constructor
            /// <summary>
            /// Stores the connection and database, then builds the two pick-list factories used by
            /// IDs 15 and 16.
            /// </summary>
            public GussetPlateTGB_VM_Zone2(AISCConnectionDesign.Connections.IGussetPlateTGB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                // mDatabase must be assigned before the factories are built, because
                // mDatabase.Sections and mDatabase.Materials are read as constructor arguments.
                // Built in the other order, they would dereference a null field. The filter
                // lambdas read the mDatabase field each time they run, not a copy taken here.
                mConnection = Connection;
                mDatabase = Database;
                //Init Factories
                mArticleFactoryChord_Section = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections,
                Item => { return (mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.I || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.C || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.L); });
                // Only materials whose MaterialType is Steel pass this filter. The section factory
                // above keeps only items whose Shape is I, C or L, looking each item up by its key
                // in mDatabase.Sections.
                mArticleFactoryChord_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials,
                Item => { return (mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel); });
            }
            #endregion
            #region Variables
            /// <summary>
            /// Filtered factories behind Chord_SectionArticleContent and
            /// Chord_MaterialArticleContent. They are set once in the constructor and replaced
            /// nowhere in this zone.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryChord_Section = null;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryChord_Material = null;
            #endregion
            #region Properties
            /// <summary>
            /// Returns true as soon as one of IDs 15 to 18 is active, and false only when none is.
            /// The zone as a whole can then be treated as having no live input.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Example: if only 17 is active, 15 and 16 are checked and fail, 17 returns true,
                // and 18 is never checked.
                List<int> allIDs = new List<int>() { 15, 16, 17, 18 };
                foreach (int id in allIDs)
                {
                    if (mConnection.IsActive(id)) { return true; }
                }
                return false;
            }

            /// <summary>
            /// Pick list for the Chord_Section input (ID 15), built by the section factory, so only
            /// I, C and L shapes are offered.
            /// </summary>
            [PropertyArticleItemsValues(15, "LABEL_SCR_00000275", typeof(LanguageStrings.AISCStrings))]
            public NameImagePair[] Chord_SectionArticleContent(string[] Criteria)
            {
                // A null Criteria asks for the unfiltered collection. A one-element array passes
                // its single entry. With two or more entries, only Criteria[0] and Criteria[1] are
                // passed and the rest are ignored. For example, { "a", "b", "c" } calls
                // CreateCollection("a", "b").
                if (Criteria == null)
                { return mArticleFactoryChord_Section.CreateCollection(); }
                else if (Criteria.Length <= 1)
                { return mArticleFactoryChord_Section.CreateCollection(Criteria[0]); }
                return mArticleFactoryChord_Section.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Pick list for Chord_Material (ID 16). It uses the same Criteria branching as the
            /// section list, but draws on the steel-only material factory.
            /// </summary>
            [PropertyArticleItemsValues(16, "LABEL_SCR_00000276", typeof(LanguageStrings.AISCStrings))]
            public NameImagePair[] Chord_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                { return mArticleFactoryChord_Material.CreateCollection(); }
                else if (Criteria.Length <= 1)
                { return mArticleFactoryChord_Material.CreateCollection(Criteria[0]); }
                return mArticleFactoryChord_Material.CreateCollection(Criteria[0], Criteria[1]);
            }



            /// <summary>
            /// Section name stored on the connection as a string. The editor can choose it from the
            /// ID 15 pick list, but this setter accepts any string and does not check it against
            /// that list.
            /// </summary>
            [Property(15, "LABEL_SCR_00000028", typeof(LanguageStrings.AISCStrings), OrderIndex = 0, IsLeading = true, Html = "ChordSection")]
            public String Chord_Section
            {
                get { return mConnection.Chord_Section; }
                set
                {
                    if (mConnection.Chord_Section == value) { return; }
                    mConnection.Chord_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(15)]
            public bool IsVisibleChord_Section
            {
                get { return mConnection.IsActive(15); }
            }

            /// <summary>
            /// Material name for the chord. Like the section, it is a plain string passed through
            /// to the connection, and ID 16's article list supplies its choices.
            /// </summary>
            [Property(16, "LABEL_SCR_0000002D", typeof(LanguageStrings.AISCStrings), OrderIndex = 1, IsLeading = true, Html = "Material")]
            public String Chord_Material
            {
                get { return mConnection.Chord_Material; }
                set
                {
                    if (mConnection.Chord_Material == value) { return; }
                    mConnection.Chord_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(16)]
            public bool IsVisibleChord_Material
            {
                get { return mConnection.IsActive(16); }
            }

            /// <summary>
            /// Shown to the editor as an int, although the connection stores a
            /// BuiltUpIFlangePosition. The getter and setter convert between the two.
            /// </summary>
            [Property(17, "LABEL_SER_0000005C", typeof(LanguageStrings.AISCStrings), OrderIndex = 2, IsLeading = true, Html = "FlangePosition")]
            public int SupportingMemberFlangePosition
            {
                // Convert.ToInt32 on an enum yields its underlying numeric value, which is the
                // same key used in SupportingMemberFlangePositionList.
                get { return Convert.ToInt32(mConnection.SupportingMemberFlangePosition); }
                set
                {
                    // The int is cast back to the enum both to compare and to store it. In C#,
                    // such a cast succeeds even for a number that no enum member defines.
                    if (mConnection.SupportingMemberFlangePosition == (BuiltUpIFlangePosition)value) { return; }
                    mConnection.SupportingMemberFlangePosition = (BuiltUpIFlangePosition)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Drop-down options for ID 17. Each entry pairs an enum value, as int, with its
            /// localized display text.
            /// </summary>
            [PropertyValues(17)]
            public DisplayedKeyValuePair<int>[] SupportingMemberFlangePositionList
            {
                get
                {
                    // A new two-entry array is built on every read, EastOrNorth and then
                    // WestOrSouth, so callers cannot change a shared list.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.EastOrNorth,LanguageStrings.AISCStrings.DROPDOWN_JOA_00000076),
                        new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.WestOrSouth,LanguageStrings.AISCStrings.DROPDOWN_JOA_00000077)
                    };
                }
            }

            [PropertyVisible(17)]
            public bool IsVisibleSupportingMemberFlangePosition
            {
                get { return mConnection.IsActive(17); }
            }

            /// <summary>
            /// ID 18, the last of this zone's four inputs (OrderIndex 3). It passes the
            /// connection's ChordSectionRotated flag through.
            /// </summary>
            [Property(18, "LABEL_SER_0000005D", typeof(LanguageStrings.AISCStrings), OrderIndex = 3, IsLeading = true, Html = "BracesRotation")]
            public bool ChordSectionRotated
            {
                get { return mConnection.ChordSectionRotated; }
                set
                {
                    if (mConnection.ChordSectionRotated == value) { return; }
                    mConnection.ChordSectionRotated = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(18)]
            public bool IsVisibleChordSectionRotated
            {
                get { return mConnection.IsActive(18); }
            }
            #endregion
        }
        #endregion Region Zone2

        #region Region Zone3


        /// <summary>
        /// Two label groups split this zone. OrderIndex 0 to 6 covers the leading member inputs,
        /// and 7 to 10 covers the non-leading length inputs from URBranch_OffsetWP onward.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(LanguageStrings.AISCStrings), 0, 6)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(LanguageStrings.AISCStrings), 7, 10)]
        class GussetPlateTGB_VM_Zone3 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            private AISCConnectionDesign.Connections.IGussetPlateTGB mConnection = null;
            private ConnectionDesignFramework.Database.IConnectionDatabase mDatabase = null;
            #region Constructor
            public GussetPlateTGB_VM_Zone3(AISCConnectionDesign.Connections.IGussetPlateTGB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                //Init Factories
                mArticleFactoryURBranch_Section = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections,
                Item => { return (mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Tubing
                || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.HSS
                || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Square
                || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Rectangular
                || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.C
                || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.L
                || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.C
                || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Round
                || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.I
                ); });
                // Materials for this branch are limited to Steel, the same rule as for the chord.
                mArticleFactoryURBranch_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials,
                Item => { return (mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel); });
            }
            #endregion
            #region Variables
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryURBranch_Section = null;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBranch_Material = null;
            #endregion
            #region Properties
            /// <summary>
            /// Covers all eleven IDs from 19 to 29 and stops at the first active one. It returns
            /// false only after every ID has been checked and found inactive.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                List<int> allIDs = new List<int>() { 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29 };
                foreach (int id in allIDs)
                {
                    if (mConnection.IsActive(id)) { return true; }
                }
                return false;
            }

            /// <summary>
            /// Pick list for URBranch_Section (ID 19). Criteria is handled as in the chord lists:
            /// null means no criteria, one entry means one, and anything longer uses the first two.
            /// </summary>
            [PropertyArticleItemsValues(19, "LABEL_SCR_00000275", typeof(LanguageStrings.AISCStrings))]
            public NameImagePair[] URBranch_SectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                { return mArticleFactoryURBranch_Section.CreateCollection(); }
                else if (Criteria.Length <= 1)
                { return mArticleFactoryURBranch_Section.CreateCollection(Criteria[0]); }
                return mArticleFactoryURBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
            }


            [PropertyArticleItemsValues(20, "LABEL_SCR_00000276", typeof(LanguageStrings.AISCStrings))]
            public NameImagePair[] URBranch_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                { return mArticleFactoryURBranch_Material.CreateCollection(); }
                else if (Criteria.Length <= 1)
                { return mArticleFactoryURBranch_Material.CreateCollection(Criteria[0]); }
                return mArticleFactoryURBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
            }



            /// <summary>
            /// Branch section as a string, passed straight to the connection. Its choices come from
            /// the wider shape filter set up in the constructor.
            /// </summary>
            [Property(19, "LABEL_SCR_00000028", typeof(LanguageStrings.AISCStrings), OrderIndex = 0, IsLeading = true, Html = "BracesSection")]
            public String URBranch_Section
            {
                get { return mConnection.URBranch_Section; }
                set
                {
                    if (mConnection.URBranch_Section == value) { return; }
                    mConnection.URBranch_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(19)]
            public bool IsVisibleURBranch_Section
            {
                get { return mConnection.IsActive(19); }
            }

            /// <summary>
            /// Branch material string, ID 20, chosen through the steel-only material list.
            /// </summary>
            [Property(20, "LABEL_SCR_0000002D", typeof(LanguageStrings.AISCStrings), OrderIndex = 1, IsLeading = true, Html = "Material")]
            public String URBranch_Material
            {
                get { return mConnection.URBranch_Material; }
                set
                {
                    if (mConnection.URBranch_Material == value) { return; }
                    mConnection.URBranch_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(20)]
            public bool IsVisibleURBranch_Material
            {
                get { return mConnection.IsActive(20); }
            }

            /// <summary>
            /// Double that is stored as given. This view-model applies no range or unit handling,
            /// so any checks are left to the connection.
            /// </summary>
            [Property(21, "LABEL_SER_0000005E", typeof(LanguageStrings.AISCStrings), OrderIndex = 2, IsLeading = true, Html = "SlopeAngleBraces")]
            public double URBranch_SlopeAngle
            {
                get { return mConnection.URBranch_SlopeAngle; }
                set
                {
                    if (mConnection.URBranch_SlopeAngle == value) { return; }
                    mConnection.URBranch_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(21)]
            public bool IsVisibleURBranch_SlopeAngle
            {
                get { return mConnection.IsActive(21); }
            }

            /// <summary>
            /// Int façade over the connection's BraceRotationAngle, converted as for the flange
            /// position in Zone2.
            /// </summary>
            [Property(22, "LABEL_SER_0000005F", typeof(LanguageStrings.AISCStrings), OrderIndex = 3, IsLeading = true, Html = "MemberFlip")]
            public int URBranch_Rotation
            {
                get { return Convert.ToInt32(mConnection.URBranch_Rotation); }
                set
                {
                    // Casting the incoming int to BraceRotationAngle before comparing means the
                    // early return and the store both work on enum values.
                    if (mConnection.URBranch_Rotation == (BraceRotationAngle)value) { return; }
                    mConnection.URBranch_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(22)]
            public DisplayedKeyValuePair<int>[] URBranch_RotationList
            {
                get
                {
                    // Five options, North, NorthEast, East, SouthEast and South, in that order.
                    // Each key is the enum member's numeric value.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.North,LanguageStrings.AISCStrings.DROPDOWN_JOA_0000006E),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.NorthEast,LanguageStrings.AISCStrings.DROPDOWN_JOA_0000006F),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.East,LanguageStrings.AISCStrings.DROPDOWN_JOA_00000070),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.SouthEast,LanguageStrings.AISCStrings.DROPDOWN_JOA_00000071),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.South,LanguageStrings.AISCStrings.DROPDOWN_JOA_00000072)
                    };
                }
            }

            [PropertyVisible(22)]
            public bool IsVisibleURBranch_Rotation
            {
                get { return mConnection.IsActive(22); }
            }

            /// <summary>
            /// Flag with ID 23, passed through to the connection's URBranch_OSL.
            /// </summary>
            [Property(23, "LABEL_SER_00000060", typeof(LanguageStrings.AISCStrings), OrderIndex = 4, IsLeading = true, Html = "BracesRotation")]
            public bool URBranch_OSL
            {
                get { return mConnection.URBranch_OSL; }
                set
                {
                    if (mConnection.URBranch_OSL == value) { return; }
                    mConnection.URBranch_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(23)]
            public bool IsVisibleURBranch_OSL
            {
                get { return mConnection.IsActive(23); }
            }

            /// <summary>
            /// Flag with ID 24, passed through to the connection's URBranch_LSOG.
            /// </summary>
            [Property(24, "LABEL_SER_00000061", typeof(LanguageStrings.AISCStrings), OrderIndex = 5, IsLeading = true, Html = "BraceLSOGEN")]
            public bool URBranch_LSOG
            {
                get { return mConnection.URBranch_LSOG; }
                set
                {
                    if (mConnection.URBranch_LSOG == value) { return; }
                    mConnection.URBranch_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(24)]
            public bool IsVisibleURBranch_LSOG
            {
                get { return mConnection.IsActive(24); }
            }

            /// <summary>
            /// The only Property in this zone without an Html value. Otherwise it is a plain
            /// pass-through flag for the connection's URBranch_Invert.
            /// </summary>
            [Property(25, "LABEL_SCR_0000015B", typeof(LanguageStrings.AISCStrings), OrderIndex = 6, IsLeading = true)]
            public bool URBranch_Invert
            {
                get { return mConnection.URBranch_Invert; }
                set
                {
                    if (mConnection.URBranch_Invert == value) { return; }
                    mConnection.URBranch_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(25)]
            public bool IsVisibleURBranch_Invert
            {
                get { return mConnection.IsActive(25); }
            }

            /// <summary>
            /// First of four Quantity inputs with IsLeading false and OrderIndex 7 to 10, which
            /// places them in the second label group. The Quantity is passed to and from the
            /// connection unchanged. Equality uses the Quantity type's own == operator.
            /// </summary>
            [Property(26, "LABEL_SER_00000062", typeof(LanguageStrings.AISCStrings), OrderIndex = 7, IsLeading = false, Html = "TGBGusset")]
            [QuantitySpecifications("8 in")]
            public Bentley.Structural.Units.Quantity URBranch_OffsetWP
            {
                get { return mConnection.URBranch_OffsetWP; }
                set
                {
                    if (mConnection.URBranch_OffsetWP == value) { return; }
                    mConnection.URBranch_OffsetWP = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(26)]
            public bool IsVisibleURBranch_OffsetWP
            {
                get { return mConnection.IsActive(26); }
            }

            /// <summary>
            /// Quantity with ID 27 for URBranch_GussetPlate_Le, using the same unchanged
            /// pass-through and change check.
            /// </summary>
            [Property(27, "LABEL_SER_00000063", typeof(LanguageStrings.AISCStrings), OrderIndex = 8, IsLeading = false, Html = "GussetL")]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity URBranch_GussetPlate_Le
            {
                get { return mConnection.URBranch_GussetPlate_Le; }
                set
                {
                    if (mConnection.URBranch_GussetPlate_Le == value) { return; }
                    mConnection.URBranch_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(27)]
            public bool IsVisibleURBranch_GussetPlate_Le
            {
                get { return mConnection.IsActive(27); }
            }

            /// <summary>
            /// Quantity with ID 28. It follows the same pattern as the other gusset plate lengths.
            /// </summary>
            [Property(28, "LABEL_SER_00000064", typeof(LanguageStrings.AISCStrings), OrderIndex = 9, IsLeading = false, Html = "TGBGusset")]
            [QuantitySpecifications("2 in")]
            public Bentley.Structural.Units.Quantity URBranch_GussetPlate_LeS
            {
                get { return mConnection.URBranch_GussetPlate_LeS; }
                set
                {
                    if (mConnection.URBranch_GussetPlate_LeS == value) { return; }
                    mConnection.URBranch_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(28)]
            public bool IsVisibleURBranch_GussetPlate_LeS
            {
                get { return mConnection.IsActive(28); }
            }

            /// <summary>
            /// Quantity with ID 29, the last ID checked by IsAnyDataActive in this zone.
            /// </summary>
            [Property(29, "LABEL_SER_00000065", typeof(LanguageStrings.AISCStrings), OrderIndex = 10, IsLeading = false, Html = "TGBGusset")]
            [QuantitySpecifications("2 in")]
            public Bentley.Structural.Units.Quantity URBranch_GussetPlate_LeI
            {
                get { return mConnection.URBranch_GussetPlate_LeI; }
                set
                {
                    if (mConnection.URBranch_GussetPlate_LeI == value) { return; }
                    mConnection.URBranch_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(29)]
            public bool IsVisibleURBranch_GussetPlate_LeI
            {
                get { return mConnection.IsActive(29); }
            }
            #endregion


        }
        #endregion Region Zone3

        #region Region Zone4


        [PropertyGroup("LABEL_SCR_00000096", typeof(LanguageStrings.AISCStrings), 0, 6)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(LanguageStrings.AISCStrings), 7, 10)]
        partial class GussetPlateTGB_VM_Zone4 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Connection and database references for this zone. Both start null.
            /// </summary>
            private AISCConnectionDesign.Connections.IGussetPlateTGB mConnection = null;
            private ConnectionDesignFramework.Database.IConnectionDatabase mDatabase = null;
            #region Constructor
            #endregion
            #region Variables
            /// <summary>
            /// Section and material factory fields for UBranch. They have the same types as the
            /// URBranch factories in Zone3 and start null.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryUBranch_Section = null;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryUBranch_Material = null;
            #endregion
        }
        #endregion Region Zone4
    }
}
