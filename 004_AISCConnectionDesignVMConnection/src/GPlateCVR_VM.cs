/*
 * Exposes a steel gusset-plate connection's editable inputs to a property editor through zone view
 * models, each wrapping the same connection interface and connection database. Every property
 * getter shown reads straight from the connection. Every setter writes through only when the value
 * differs, then calls NotifyPropertiesChanged. The numeric id in each attribute links a property
 * to its PropertyVisible flag, its PropertyValues dropdown or its PropertyArticleItemsValues
 * provider. Each zone's IsAnyDataActive asks the connection whether any of its ids is active.
 * Section and material lists come from factories built in each zone's constructor, each with a
 * filter delegate applied per database key.
 */
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        private partial class GPlateCVR_VM_Zone1 : RegionZoneViewModel
        {
            /// <summary>
            /// The editor shows property 16 only while the connection reports id 16 active; the
            /// flag is re-read from the connection on every access rather than cached.
            /// </summary>
            [PropertyVisible(16)]
            public bool IsVisibleGussetStiffenerSeparation => mConnection.IsActive(16);
        }

        /// <summary>
        /// The group spans order indexes 0 to 2, which match the OrderIndex values of the three
        /// properties in this zone, so section, material and flange position share one heading.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 2)]
        /// <summary>
        /// Contains the connection's supporting beam and beam items.
        /// </summary>
        private class GPlateCVR_VM_Zone2 : RegionZoneViewModel
        {
            /// <summary>
            /// Every getter and setter in this zone goes straight through this reference with no
            /// local copy, so the zone shows whatever the connection currently holds.
            /// </summary>
            private readonly IGPlateCVR mConnection;
            /// <summary>
            /// Kept so the filter delegates can index Sections and Materials by key each time a
            /// factory evaluates an item.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Assigned only in the constructor and reused for every list request from
            /// Beam_SectionArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryBeam_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBeam_Material;

            /// <summary>
            /// The zone is built with one connection and one database; both are stored before the
            /// factories are created.
            /// </summary>
            public GPlateCVR_VM_Zone2(IGPlateCVR Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                // This must precede the factory construction, which reads mDatabase.Sections and
                // mDatabase.Materials directly and would fail on a null mDatabase.
                mDatabase = Database;

                // Only I sections are offered for the beam; the factory asks the filter for each
                // database key, so the lookup runs once per listed item.
                mArticleFactoryBeam_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    new IsActiveArticleItemDelegate(Item => mDatabase.Sections[Item].Shape == SectionShapes.I));
                // Only items whose material type is Steel are listed; the delegate reads mDatabase
                // when it runs, so it checks keys against the same database the factory lists.
                mArticleFactoryBeam_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    new IsActiveArticleItemDelegate(Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
            }

            /// <summary>
            /// The zone reports data as active when any of the IDs 17, 18 or 19 is active, so this
            /// list must be kept in step with the Property IDs declared below or the zone may be
            /// hidden while a field is still editable.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The array is rebuilt on each call; its order only decides which id is checked
                // first, not the result.
                int[] Properties = new int[]
                {
                    17, 18, 19
                };

                foreach (int Property in Properties)
                {
                    // Returns on the first active id; for example, if 17 is inactive and 18 is
                    // active, 19 is never queried.
                    if (mConnection.IsActive(Property))
                        return true;
                }

                // Reached only when all three ids are inactive.
                return false;
            }

            /// <summary>
            /// Id 17 ties this provider to the Beam_Section property, so the editor's section list
            /// holds only I-shaped sections.
            /// </summary>
            [PropertyArticleItemsValues(17, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] Beam_SectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryBeam_Section.CreateCollection();
                // A one-element array passes its single entry as the only criterion.
                if (Criteria.Length <= 1)
                    return mArticleFactoryBeam_Section.CreateCollection(Criteria[0]);
                // With two or more entries only the first two are passed; {"a","b","c"} uses "a"
                // and "b" and ignores "c".
                return mArticleFactoryBeam_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 18 ties this provider to Beam_Material; it follows the same null, one-entry and
            /// two-entry rules as the section list, over steel materials only.
            /// </summary>
            [PropertyArticleItemsValues(18, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] Beam_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryBeam_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryBeam_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryBeam_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 17 links this property to the I-section list provider above and to
            /// IsVisibleBeam_Section below.
            /// </summary>
            [Property(17, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "StandardBeamSections", IsLeading = true)]
            /// <summary>
            /// Sets and gets which beam section will be used in the connection.
            /// </summary>
            public string Beam_Section
            {
                get { return mConnection.Beam_Section; }
                set
                {
                    // An equal value returns early, so re-selecting the current section neither
                    // writes to the connection nor raises a change notification.
                    if (mConnection.Beam_Section == value) return;
                    mConnection.Beam_Section = value;
                    // Notification follows the write, so anything reading the connection in
                    // response sees the new section.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Recomputed on each read; hides the section field whenever the connection marks id 17
            /// inactive.
            /// </summary>
            [PropertyVisible(17)]
            public bool IsVisibleBeam_Section => mConnection.IsActive(17);

            [Property(18, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            /// <summary>
            /// Sets and gets which material will be used in the connection.
            /// </summary>
            public string Beam_Material
            {
                get { return mConnection.Beam_Material; }
                set
                {
                    // Same early return as Beam_Section: picking the current material again is a
                    // no-op.
                    if (mConnection.Beam_Material == value) return;
                    mConnection.Beam_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(18)]
            public bool IsVisibleBeam_Material => mConnection.IsActive(18);

            /// <summary>
            /// Id 19 links this property to the two-entry dropdown and the visibility flag below.
            /// </summary>
            [Property(19, "LABEL_SCR_0000029E", typeof(AISCStrings), OrderIndex = 2, Html = "FlangePosition", IsLeading = true)]
            /// <summary>
            /// Sets and gets the supporting member flange position, an integer equal to 1 or 2.
            /// </summary>
            public int SupportingMemberFlangePosition
            {
                // The enum is exposed as its underlying number, so a stored position with value 2
                // reads back as 2 and matches dropdown key 2.
                get { return Convert.ToInt32(mConnection.SupportingMemberFlangePosition); }
                set
                {
                    // The incoming int is cast to the enum before comparing; a C# enum cast
                    // accepts any int, so the dropdown keys 1 and 2 are what keep the chosen
                    // values in range.
                    if (mConnection.SupportingMemberFlangePosition == (SteelFrameConnectionElements.BuiltUpIFlangePosition)value)
                        return;
                    mConnection.SupportingMemberFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 1 and 2 are the integers the setter casts to the flange position enum; the
            /// labels come from localized strings.
            /// </summary>
            [PropertyValues(19)]
            /// <summary>
            /// Returns a list of flange positions for the supporting member.
            /// </summary>
            public DisplayedKeyValuePair<int>[] SupportingMemberFlangePositionList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_00000076),
                new DisplayedKeyValuePair<int>(2,AISCStrings.DROPDOWN_JOA_00000077)
            };

            [PropertyVisible(19)]
            public bool IsVisibleSupportingMemberFlangePosition => mConnection.IsActive(19);
        }

        /// <summary>
        /// The two groups split the zone by order index: 0 to 8 covers section through member
        /// length, and 9 to 15 covers the work-point offsets and gusset dimensions.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 8)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 9, 15)]
        /// <summary>
        /// Contains the connection's bracing sections.
        /// </summary>
        private class GPlateCVR_VM_Zone3 : RegionZoneViewModel
        {
            /// <summary>
            /// Same roles as the beam zone's fields, but for the URBrace inputs.
            /// </summary>
            private readonly IGPlateCVR mConnection;
            private readonly IConnectionDatabase mDatabase;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Material;

            public GPlateCVR_VM_Zone3(IGPlateCVR Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // A section qualifies when its shape matches any one of nine listed shapes; each
                // comparison indexes the database again, so one key may be looked up up to nine
                // times before a match or rejection.
                mArticleFactoryURBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    new IsActiveArticleItemDelegate(Item => mDatabase.Sections[Item].Shape == SectionShapes.Angle ||
                        mDatabase.Sections[Item].Shape == SectionShapes.C || mDatabase.Sections[Item].Shape == SectionShapes.CChannel || mDatabase.Sections[Item].Shape == SectionShapes.Tube ||
                        mDatabase.Sections[Item].Shape == SectionShapes.HSS || mDatabase.Sections[Item].Shape == SectionShapes.HSSR || mDatabase.Sections[Item].Shape == SectionShapes.PSections ||
                        mDatabase.Sections[Item].Shape == SectionShapes.T || mDatabase.Sections[Item].Shape == SectionShapes.W_shape));
                // Brace materials are limited to steel, matching the beam zone's material filter.
                mArticleFactoryURBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    new IsActiveArticleItemDelegate(Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
            }

            /// <summary>
            /// Covers IDs 20 through 35, the full range declared in this zone; a new property id
            /// added below must also be added here.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The sixteen ids 20 through 35 are contiguous, one per property declared in this
                // zone.
                int[] Properties = new int[]
                {
                    20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35
                };

                foreach (int Property in Properties)
                {
                    // Stops at the first active id, so later ids are not queried once one is
                    // active.
                    if (mConnection.IsActive(Property))
                        return true;
                }

                // False only when all sixteen ids are inactive, which lets the whole brace zone be
                // treated as having no active data.
                return false;
            }

            /// <summary>
            /// Id 20 ties this provider to URBrace_Section, listing only the nine shapes accepted
            /// by the constructor's filter.
            /// </summary>
            [PropertyArticleItemsValues(20, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] URBrace_SectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_Section.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Section.CreateCollection(Criteria[0]);
                // Same criteria handling as the beam lists: null means none, one entry is passed
                // alone, and only the first two of longer arrays are used.
                return mArticleFactoryURBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 21 ties this provider to URBrace_Material, with steel-only items.
            /// </summary>
            [PropertyArticleItemsValues(21, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 20 links this property to the brace section list and to IsVisibleURBrace_Section.
            /// </summary>
            [Property(20, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            /// <summary>
            /// Sets and gets which section will be used in the connection.
            /// </summary>
            public string URBrace_Section
            {
                get { return mConnection.URBrace_Section; }
                set
                {
                    // Skipping equal values avoids a redundant write and notification when the
                    // same section is chosen again.
                    if (mConnection.URBrace_Section == value) return;
                    mConnection.URBrace_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(20)]
            public bool IsVisibleURBrace_Section => mConnection.IsActive(20);

            [Property(21, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            /// <summary>
            /// Sets and gets which material will be used in the connection.
            /// </summary>
            public string URBrace_Material
            {
                get { return mConnection.URBrace_Material; }
                set
                {
                    if (mConnection.URBrace_Material == value) return;
                    mConnection.URBrace_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(21)]
            public bool IsVisibleURBrace_Material => mConnection.IsActive(21);

            /// <summary>
            /// The slope angle is passed through as a double with no range check in this view
            /// model.
            /// </summary>
            [Property(22, "LABEL_SCR_00000156", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double URBrace_SlopeAngle
            {
                get { return mConnection.URBrace_SlopeAngle; }
                set
                {
                    // The comparison is exact, so 45 and 45.0000001 count as different, and the
                    // second value is written and notified.
                    if (mConnection.URBrace_SlopeAngle == value) return;
                    mConnection.URBrace_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(22)]
            public bool IsVisibleURBrace_SlopeAngle => mConnection.IsActive(22);

            [Property(23, "LABEL_SCR_00000157", typeof(AISCStrings), OrderIndex = 3, Html = "BracesRotation", IsLeading = true)]
            public int URBrace_Rotation
            {
                // The rotation enum is exposed as its underlying integer, matching the keys 0 to 4
                // in URBrace_RotationList.
                get { return Convert.ToInt32(mConnection.URBrace_Rotation); }
                set
                {
                    // The int is cast to the rotation enum before comparing and storing; values
                    // outside the dropdown's 0 to 4 are kept out only by the list.
                    if (mConnection.URBrace_Rotation == (SteelFrameConnectionElements.BraceRotationAngle)value) return;
                    mConnection.URBrace_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The five keys 0 to 4 are the integers URBrace_Rotation casts to the rotation enum.
            /// </summary>
            [PropertyValues(23)]
            /// <summary>
            /// Returns a list of Rotations for the brace.
            /// </summary>
            public DisplayedKeyValuePair<int>[] URBrace_RotationList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_0000006E),
                new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_0000006F),
                new DisplayedKeyValuePair<int>(2,AISCStrings.DROPDOWN_JOA_00000070),
                new DisplayedKeyValuePair<int>(3,AISCStrings.DROPDOWN_JOA_00000071),
                new DisplayedKeyValuePair<int>(4,AISCStrings.DROPDOWN_JOA_00000072)
            };

            [PropertyVisible(23)]
            public bool IsVisibleURBrace_Rotation => mConnection.IsActive(23);

            [Property(24, "LABEL_SCR_00000158", typeof(AISCStrings), OrderIndex = 4, Html = "BraceTDouble", IsLeading = false)]
            public bool URBrace_DoubleSection
            {
                get { return mConnection.URBrace_DoubleSection; }
                set
                {
                    // Toggling to the current state is a no-op; only a real change reaches the
                    // connection and triggers notification.
                    if (mConnection.URBrace_DoubleSection == value) return;
                    mConnection.URBrace_DoubleSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(24)]
            public bool IsVisibleURBrace_DoubleSection => mConnection.IsActive(24);

            [Property(25, "LABEL_SCR_00000159", typeof(AISCStrings), OrderIndex = 5, Html = "BraceOrient", IsLeading = true)]
            public bool URBrace_OSL
            {
                get { return mConnection.URBrace_OSL; }
                set
                {
                    // Same change-only rule as the other brace flags.
                    if (mConnection.URBrace_OSL == value) return;
                    mConnection.URBrace_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(25)]
            public bool IsVisibleURBrace_OSL => mConnection.IsActive(25);

            [Property(26, "LABEL_SCR_0000015A", typeof(AISCStrings), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true)]
            public bool URBrace_LSOG
            {
                get { return mConnection.URBrace_LSOG; }
                set
                {
                    // Same change-only rule: an unchanged flag is not written.
                    if (mConnection.URBrace_LSOG == value) return;
                    mConnection.URBrace_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(26)]
            public bool IsVisibleURBrace_LSOG => mConnection.IsActive(26);

            [Property(27, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 7, Html = "InvertDirectionLocalAxes", IsLeading = true)]
            public bool URBrace_Invert
            {
                get { return mConnection.URBrace_Invert; }
                set
                {
                    // Writing only on change keeps repeated sets of the same flag from raising
                    // notifications.
                    if (mConnection.URBrace_Invert == value) return;
                    mConnection.URBrace_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(27)]
            public bool IsVisibleURBrace_Invert => mConnection.IsActive(27);

            [Property(28, "LABEL_SCR_0000015D", typeof(AISCStrings), OrderIndex = 8, Html = "MemberLength", IsLeading = true)]
            [QuantitySpecifications("10 ft")]
            public Quantity URBrace_Length
            {
                get { return mConnection.URBrace_Length; }
                set
                {
                    // Lengths are compared with the Quantity type's equality before writing; an
                    // equal quantity returns early.
                    if (mConnection.URBrace_Length == value) return;
                    mConnection.URBrace_Length = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(28)]
            public bool IsVisibleURBrace_Length => mConnection.IsActive(28);

            /// <summary>
            /// Ids 29 and 30 form the second group's first two entries, at order indexes 9 and 10.
            /// </summary>
            [Property(29, "LABEL_SCR_0000015E", typeof(AISCStrings), OrderIndex = 9, Html = "BraceDispl", IsLeading = false)]
            [QuantitySpecifications("0.00 in")]
            public Quantity URBrace_WP_x
            {
                get { return mConnection.URBrace_WP_x; }
                set
                {
                    // The x and y offsets are stored independently; changing one leaves the other
                    // untouched.
                    if (mConnection.URBrace_WP_x == value) return;
                    mConnection.URBrace_WP_x = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(29)]
            public bool IsVisibleURBrace_WP_x => mConnection.IsActive(29);

            [Property(30, "LABEL_SCR_0000015F", typeof(AISCStrings), OrderIndex = 10, Html = "BraceDispl", IsLeading = false)]
            [QuantitySpecifications("0.00 in")]
            public Quantity URBrace_WP_y
            {
                get { return mConnection.URBrace_WP_y; }
                set
                {
                    if (mConnection.URBrace_WP_y == value) return;
                    mConnection.URBrace_WP_y = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(30)]
            public bool IsVisibleURBrace_WP_y => mConnection.IsActive(30);

            /// <summary>
            /// Ids 31 to 33 are three separate gusset edge inputs, each written to its own
            /// connection member.
            /// </summary>
            [Property(31, "LABEL_SCR_00000160", typeof(AISCStrings), OrderIndex = 11, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public Quantity URBrace_GussetPlate_Le
            {
                get { return mConnection.URBrace_GussetPlate_Le; }
                set
                {
                    if (mConnection.URBrace_GussetPlate_Le == value) return;
                    mConnection.URBrace_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(31)]
            public bool IsVisibleURBrace_GussetPlate_Le => mConnection.IsActive(31);

            [Property(32, "LABEL_SCR_0000028E", typeof(AISCStrings), OrderIndex = 12, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity URBrace_GussetPlate_LeS
            {
                get { return mConnection.URBrace_GussetPlate_LeS; }
                set
                {
                    // Writes only when LeS changes; Le and LeI are unaffected.
                    if (mConnection.URBrace_GussetPlate_LeS == value) return;
                    mConnection.URBrace_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(32)]
            public bool IsVisibleURBrace_GussetPlate_LeS => mConnection.IsActive(32);

            [Property(33, "LABEL_SCR_0000028F", typeof(AISCStrings), OrderIndex = 13, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity URBrace_GussetPlate_LeI
            {
                get { return mConnection.URBrace_GussetPlate_LeI; }
                set
                {
                    // Writes only when LeI changes, like the other gusset edge inputs.
                    if (mConnection.URBrace_GussetPlate_LeI == value) return;
                    mConnection.URBrace_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(33)]
            public bool IsVisibleURBrace_GussetPlate_LeI => mConnection.IsActive(33);

            /// <summary>
            /// Ids 34 and 35 hold the gusset's horizontal and vertical lengths at order indexes 14
            /// and 15, the end of the second group.
            /// </summary>
            [Property(34, "LABEL_SCR_000001AB", typeof(AISCStrings), OrderIndex = 14, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("37 in")]
            public Quantity URBrace_GussetPlate_HorLength
            {
                get { return mConnection.URBrace_GussetPlate_HorLength; }
                set
                {
                    if (mConnection.URBrace_GussetPlate_HorLength == value) return;
                    mConnection.URBrace_GussetPlate_HorLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(34)]
            public bool IsVisibleURBrace_GussetPlate_HorLength => mConnection.IsActive(34);

            [Property(35, "LABEL_SCR_000001B8", typeof(AISCStrings), OrderIndex = 15, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("37 in")]
            public Quantity URBrace_GussetPlate_VerLength
            {
                get { return mConnection.URBrace_GussetPlate_VerLength; }
                set
                {
                    // Same early return as the horizontal length; only a changed vertical length
                    // reaches the connection.
                    if (mConnection.URBrace_GussetPlate_VerLength == value) return;
                    mConnection.URBrace_GussetPlate_VerLength = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Id 35 is the last id listed in this zone's IsAnyDataActive.
            /// </summary>
            [PropertyVisible(35)]
            public bool IsVisibleURBrace_GussetPlate_VerLength => mConnection.IsActive(35);
        }

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 8)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 9, 15)]
        /// <summary>
        /// Contains the connection's bracing sections.
        /// </summary>
        private partial class GPlateCVR_VM_Zone4 : RegionZoneViewModel
        {
            /// <summary>
            /// These fields follow the same pattern as the URBrace zone, for the ULBrace inputs.
            /// </summary>
            private readonly IGPlateCVR mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Holds the ULBrace section list factory, in the same role as
            /// mArticleFactoryURBrace_Section.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Section;
            /// <summary>
            /// Holds the ULBrace material list factory, in the same role as
            /// mArticleFactoryURBrace_Material.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Material;
        }
    }
}
