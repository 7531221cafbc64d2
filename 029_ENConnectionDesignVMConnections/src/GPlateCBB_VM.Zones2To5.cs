/*
 * Nested zone view models expose the fields of one IGPlateCBB connection to an attribute-driven
 * property editor, one zone each for the brace and alignment flags, the column, the right beam and
 * the left beam. Every editable property reads straight from the connection and writes back only
 * when the value differs, then calls NotifyPropertiesChanged. Each field's visibility, and each
 * zone's IsAnyDataActive result, comes from the connection's IsActive check on the matching
 * ProposedConnectionAttributes index. Section and material pick lists come from
 * ArticleCollectionFactory instances that zones 3 to 5 build in their constructors over the
 * connection database, so those constructors run before any list is requested.
 */
using System;
using ConnectionDesignFrameworkVM;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM.Database;
using SteelFrameConnectionElements;

namespace ENConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region General Dialog

        #region RegionZone 2

        private partial class GPlateCBB_VM_Zone2 : RegionZoneViewModel
        {
            #region Members: HasLLBrace

            /// <summary>
            /// The ProposedConnectionAttributes index on this attribute is repeated on
            /// IsVisibleHasLLBrace below. Both must name the same attribute so that the value and
            /// its visibility rule describe one field. If the index changes, change both.
            /// </summary>
            [PropertyAttribute((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.HasLLBrace,
                 "LABEL_SCR_00000196", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                 OrderIndex = 4, Html = "MembersEN", IsLeading = true)]
            public bool HasLLBrace
            {
                // Reads through to the connection every time with no cached copy, so the editor
                // always shows the connection's current value.
                get { return mConnection.HasLLBrace; }
                set
                {
                    // Returning early on an unchanged value leaves the connection untouched and
                    // skips NotifyPropertiesChanged, so writing back the value already shown
                    // causes no extra notification.
                    if (mConnection.HasLLBrace == value)
                        return;

                    // The connection is updated before the notification so that anything reacting
                    // to it reads the new value rather than the old one.
                    mConnection.HasLLBrace = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.HasLLBrace)]
            public bool IsVisibleHasLLBrace
            {
                // Recomputed on each read from the connection's IsActive result for the same
                // attribute index, so the field's visibility follows changes made through other
                // setters in this dialog.
                get { return mConnection.IsActive((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.HasLLBrace); }
            }

            #endregion

            #region Members: HasLRBrace

            /// <summary>
            /// Same pattern as HasLLBrace, with the next OrderIndex and the same MembersEN help
            /// page. Keep its index identical to the one on IsVisibleHasLRBrace.
            /// </summary>
            [PropertyAttribute((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.HasLRBrace,
                 "LABEL_SCR_00000197", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                 OrderIndex = 5, Html = "MembersEN", IsLeading = true)]
            public bool HasLRBrace
            {
                get { return mConnection.HasLRBrace; }
                set
                {
                    // An unchanged value returns here without writing to the connection or raising
                    // a notification.
                    if (mConnection.HasLRBrace == value)
                        return;

                    // The connection is written first so that listeners reached through
                    // NotifyPropertiesChanged see the new flag.
                    mConnection.HasLRBrace = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.HasLRBrace)]
            public bool IsVisibleHasLRBrace
            {
                // True only while the connection reports the HasLRBrace attribute as active. The
                // property has no state of its own.
                get { return mConnection.IsActive((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.HasLRBrace); }
            }

            #endregion

            #region Members: AlignBeams

            /// <summary>
            /// Unlike the two brace flags, this attribute sets IsLeading to false and uses its own
            /// AlignBeamsEN help page. Its index must match the one on IsVisibleAlignBeams.
            /// </summary>
            [PropertyAttribute((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.AlignBeams,
                 "LABEL_SCR_00000198", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                 OrderIndex = 6, Html = "AlignBeamsEN", IsLeading = false)]
            public bool AlignBeams
            {
                get { return mConnection.AlignBeams; }
                set
                {
                    // Guard against no-op writes, so repeated assignment of the same bool causes
                    // no notification.
                    if (mConnection.AlignBeams == value)
                        return;

                    mConnection.AlignBeams = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.AlignBeams)]
            public bool IsVisibleAlignBeams
            {
                // The visibility of the alignment option depends only on whether the connection
                // reports AlignBeams active.
                get { return mConnection.IsActive((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.AlignBeams); }
            }

            #endregion
        }

        #endregion

        #region RegionZone 3

        /// <summary>
        /// The group's range, 0 to 4, matches the OrderIndex values of the five members in this
        /// zone. A member added with a higher OrderIndex falls outside that span unless the range
        /// is widened.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000087", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 0, 4)]
        private class GPlateCBB_VM_Zone3 : RegionZoneViewModel
        {
            #region Member Variables and Constructor

            /// <summary>
            /// Shared connection that every getter, setter and visibility check in this zone reads.
            /// Being readonly, it is fixed once the constructor has run.
            /// </summary>
            private readonly ENConnectionDesign.Connections.IGPlateCBB mConnection;
            /// <summary>
            /// Held so that the filter lambdas below can look up each candidate item by its key
            /// when a list is built.
            /// </summary>
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

            public GPlateCBB_VM_Zone3(ENConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The predicate runs per item key. It looks the key up in mDatabase.Sections and
                // keeps the item only if its Shape is SectionShapes.Beam. The lookup happens when
                // the factory calls the lambda, not at construction.
                mArticleFactoryColumn_Section = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, (string Item) =>
                {
                    return mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Beam;
                });

                // Material predicate: an item key passes only when its mDatabase.Materials entry
                // has MaterialType Steel.
                mArticleFactoryColumn_Material = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (string Item) =>
                {
                    return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
                });
            }

            #endregion

            #region Members: Guide Method

            /// <summary>
            /// ORs the IsActive state of the attributes listed below and stops at the first active
            /// one. For example, if only IsColumnEnd is active, it checks Column_Section,
            /// Column_Material and ColumnOrientation, then returns true on the fourth entry.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                /**********************************
                 * This code should implement OR function between the Visibility property below, 
                 * the first one is stated in the index parameter.
                *********************************/

                var Indexes = new int[] {
                    (int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.Column_Section,
                    (int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.Column_Material,
                    (int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.ColumnOrientation,
                    (int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.IsColumnEnd,
                    (int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.SupportingMemberFlangePosition
                };

                // The array lists the same indexes as this zone's PropertyVisible attributes. A
                // member added without its index here could be visible while the zone still
                // reports no active data.
                foreach (var Index in Indexes)
                    if (mConnection.IsActive(Index))
                        return true;

                // Reached only when all five listed attributes are inactive.
                return false;
            }

            #endregion

            #region Member: Column Section

            /// <summary>
            /// Assigned in the constructor. Column_SectionArticleContent dereferences it without a
            /// null check, so the constructor runs first.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryColumn_Section;

            /// <summary>
            /// Builds the pick list for Column_Section. Null criteria calls CreateCollection with
            /// no arguments, a one-element array passes its single criterion, and longer arrays
            /// pass only the first two. For example, {"a","b","c"} calls CreateCollection("a","b")
            /// and ignores "c".
            /// </summary>
            [PropertyArticleItemsValues((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.Column_Section,
              "LABEL_SCR_0000008A", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public NameImagePair[] Column_SectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryColumn_Section.CreateCollection();

                // One criterion takes this branch, so the factory is called with a single argument
                // rather than two.
                if (Criteria.Length <= 1)
                    return mArticleFactoryColumn_Section.CreateCollection(Criteria[0]);

                // Only the first two entries are forwarded, however long the array is.
                return mArticleFactoryColumn_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// OrderIndex 0 makes this the first field of the column group. It pairs with the
            /// section list above through the shared Column_Section index.
            /// </summary>
            [PropertyAttribute((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.Column_Section,
                 "LABEL_SCR_00000199", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                 OrderIndex = 0, Html = "StandardColumnSections", IsLeading = true)]
            public string Column_Section
            {
                get { return mConnection.Column_Section; }
                set
                {
                    // A string comparison on the section key. Reselecting the same section causes
                    // neither a write nor a notification.
                    if (mConnection.Column_Section == value)
                        return;

                    mConnection.Column_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.Column_Section)]
            public bool IsVisibleColumn_Section
            {
                // The section field is shown only while the connection reports Column_Section
                // active.
                get { return mConnection.IsActive((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.Column_Section); }
            }

            #endregion

            #region Member: Column Material

            /// <summary>
            /// Built in the constructor with the steel-only predicate, and used by
            /// Column_MaterialArticleContent.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryColumn_Material;
            [PropertyArticleItemsValues((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.Column_Material,
              "LABEL_SCR_0000008B", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public NameImagePair[] Column_MaterialArticleContent(string[] Criteria)
            {
                // Same criteria handling as the section list: null gives the argument-free
                // collection, one entry gives a one-argument call, and two or more entries forward
                // the first two.
                if (Criteria == null)
                    return mArticleFactoryColumn_Material.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryColumn_Material.CreateCollection(Criteria[0]);

                return mArticleFactoryColumn_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// OrderIndex 1 places the material field after the section field within the same
            /// group.
            /// </summary>
            [PropertyAttribute((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.Column_Material,
                 "LABEL_SCR_0000019A", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                 OrderIndex = 1, Html = "MaterialEN", IsLeading = true)]
            public string Column_Material
            {
                get { return mConnection.Column_Material; }
                set
                {
                    // Unchanged material keys return without touching the connection.
                    if (mConnection.Column_Material == value)
                        return;

                    mConnection.Column_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.Column_Material)]
            public bool IsVisibleColumn_Material
            {
                // Visibility follows the connection's IsActive result for Column_Material only.
                get { return mConnection.IsActive((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.Column_Material); }
            }

            #endregion

            #region Member: EColumnOrientation

            /// <summary>
            /// The SupportOrientation enum is exposed as an int so that the editor can match it
            /// against the int keys of ColumnOrientationList.
            /// </summary>
            [PropertyAttribute((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.ColumnOrientation,
                 "LABEL_SCR_0000019B", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                 OrderIndex = 2, Html = "WebPosEN", IsLeading = true)]
            public int ColumnOrientation
            {
                // Convert.ToInt32 on an enum value gives its underlying integer, the same number
                // the list keys are built from.
                get { return Convert.ToInt32(mConnection.ColumnOrientation); }
                set
                {
                    // The current enum is compared as an int, so selecting the orientation already
                    // set returns without a write.
                    if ((int)mConnection.ColumnOrientation == value)
                        return;

                    // The cast accepts any int, whether or not it names a SupportOrientation
                    // member, so values passed here come from the keys in ColumnOrientationList.
                    mConnection.ColumnOrientation = (SteelFrameConnectionElements.SupportOrientation)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.ColumnOrientation)]
            public General.Core.DisplayedKeyValuePair<int>[] ColumnOrientationList
            {
                get
                {
                    // A new array is built on every read. WebPerpendicular and WebParallel are the
                    // only two keys offered, each paired with its display string.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SupportOrientation.WebPerpendicular, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000067),
                        new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SupportOrientation.WebParallel, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000068)
                    };
                }
            }

            [PropertyVisible((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.ColumnOrientation)]
            public bool IsVisibleColumnOrientation
            {
                // The orientation choice is visible only while the connection reports
                // ColumnOrientation active.
                get { return mConnection.IsActive((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.ColumnOrientation); }
            }

            #endregion

            #region Member: Is a column end

            /// <summary>
            /// Html is set to columnEnd, and OrderIndex 3 puts this flag after the orientation
            /// choice.
            /// </summary>
            [PropertyAttribute((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.IsColumnEnd,
                 "LABEL_SCR_0000010F", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                 OrderIndex = 3, Html = "columnEnd", IsLeading = true)]
            public bool IsColumnEnd
            {
                get { return mConnection.IsColumnEnd; }
                set
                {
                    // Skips the write and the notification when the flag is unchanged.
                    if (mConnection.IsColumnEnd == value)
                        return;

                    mConnection.IsColumnEnd = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.IsColumnEnd)]
            public bool IsVisibleIsColumnEnd
            {
                get { return mConnection.IsActive((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.IsColumnEnd); }
            }

            #endregion

            #region Member: EBuiltUpIFlangePosition

            /// <summary>
            /// The int value maps to BuiltUpIFlangePosition. OrderIndex 4 is the last index in this
            /// zone's 0 to 4 group range.
            /// </summary>
            [PropertyAttribute((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.SupportingMemberFlangePosition,
                 "LABEL_SCR_000001EF", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                 OrderIndex = 4, Html = "FlangePosition", IsLeading = true)]
            public int SupportingMemberFlangePosition
            {
                // Returns the underlying integer of the stored BuiltUpIFlangePosition, matching
                // the keys of SupportingMemberFlangePositionList.
                get { return Convert.ToInt32(mConnection.SupportingMemberFlangePosition); }
                set
                {
                    if ((int)mConnection.SupportingMemberFlangePosition == value)
                        return;

                    // The int is cast unchecked to BuiltUpIFlangePosition, so callers pass InFirst
                    // or InSecond keys from the list below.
                    mConnection.SupportingMemberFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.SupportingMemberFlangePosition)]
            public General.Core.DisplayedKeyValuePair<int>[] SupportingMemberFlangePositionList
            {
                get
                {
                    // Offers InFirst and InSecond with the same two display strings that the right
                    // and left beam flange lists use.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BuiltUpIFlangePosition.InFirst, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_0000004F),
                        new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BuiltUpIFlangePosition.InSecond, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000050)
                    };
                }
            }

            [PropertyVisible((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.SupportingMemberFlangePosition)]
            public bool IsVisibleSupportingMemberFlangePosition
            {
                // Visibility depends on the SupportingMemberFlangePosition attribute alone.
                get { return mConnection.IsActive((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.SupportingMemberFlangePosition); }
            }

            #endregion
        }

        #endregion

        #region RegionZone 4

        /// <summary>
        /// The range 0 to 2 matches the OrderIndex values of the three right beam members below.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000087", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 0, 2)]
        private class GPlateCBB_VM_Zone4 : RegionZoneViewModel
        {
            #region Member Variables and Constructor

            /// <summary>
            /// The connection this zone edits. Every property and IsActive check goes through it.
            /// </summary>
            private readonly ENConnectionDesign.Connections.IGPlateCBB mConnection;
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

            public GPlateCBB_VM_Zone4(ENConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Right beam sections use the same Beam-shape predicate as the other section
                // factories, looked up in mDatabase.Sections per item key.
                mArticleFactoryRightBeam_Section = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, (string Item) =>
                {
                    return mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Beam;
                });

                // Right beam materials are limited to entries whose MaterialType is Steel.
                mArticleFactoryRightBeam_Material = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (string Item) =>
                {
                    return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
                });
            }

            #endregion

            #region Members: Guide Method

            /// <summary>
            /// Returns true if any of the three right beam attributes is active. For example, with
            /// only RightBeamFlangePosition active, the loop reaches the third entry and returns
            /// true.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                /**********************************
                 * This code should implement OR function between the Visibility property below, 
                 * the first one is stated in the index parameter.
                *********************************/

                var Indexes = new int[] {
                    (int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.RightBeam_Section,
                    (int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.RightBeam_Material,
                    (int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.RightBeamFlangePosition,
                };

                // These indexes mirror the PropertyVisible attributes of this zone, so a new
                // member's index is added here too.
                foreach (var Index in Indexes)
                    if (mConnection.IsActive(Index))
                        return true;

                // False only when section, material and flange position are all inactive.
                return false;
            }

            #endregion

            #region Member: Right Beam Section

            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryRightBeam_Section;

            /// <summary>
            /// Criteria handling matches the column lists: null means no criteria, one entry passes
            /// one argument, and otherwise the first two entries are passed.
            /// </summary>
            [PropertyArticleItemsValues((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.RightBeam_Section,
              "LABEL_SCR_0000008A", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public NameImagePair[] RightBeam_SectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightBeam_Section.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeam_Section.CreateCollection(Criteria[0]);

                return mArticleFactoryRightBeam_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// OrderIndex 0 with the StandardBeamSections help page. It shares its index with
            /// IsVisibleRightBeam_Section.
            /// </summary>
            [PropertyAttribute((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.RightBeam_Section,
                 "LABEL_SCR_00000048", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                 OrderIndex = 0, Html = "StandardBeamSections", IsLeading = true)]
            public string RightBeam_Section
            {
                get { return mConnection.RightBeam_Section; }
                set
                {
                    // Reassigning the current section key exits without a notification.
                    if (mConnection.RightBeam_Section == value)
                        return;

                    mConnection.RightBeam_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.RightBeam_Section)]
            public bool IsVisibleRightBeam_Section
            {
                // The right beam section field appears only while the connection reports
                // RightBeam_Section active.
                get { return mConnection.IsActive((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.RightBeam_Section); }
            }

            #endregion

            #region Member: Right Beam Material

            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryRightBeam_Material;
            [PropertyArticleItemsValues((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.RightBeam_Material,
              "LABEL_SCR_0000008B", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public NameImagePair[] RightBeam_MaterialArticleContent(string[] Criteria)
            {
                // The null check comes before any indexing, so a null array never reaches
                // Criteria[0].
                if (Criteria == null)
                    return mArticleFactoryRightBeam_Material.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeam_Material.CreateCollection(Criteria[0]);

                return mArticleFactoryRightBeam_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyAttribute((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.RightBeam_Material,
                 "LABEL_SCR_00000049", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                 OrderIndex = 1, Html = "MaterialEN", IsLeading = true)]
            public string RightBeam_Material
            {
                get { return mConnection.RightBeam_Material; }
                set
                {
                    // An unchanged material key leaves the connection and listeners untouched.
                    if (mConnection.RightBeam_Material == value)
                        return;

                    mConnection.RightBeam_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.RightBeam_Material)]
            public bool IsVisibleRightBeam_Material
            {
                get { return mConnection.IsActive((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.RightBeam_Material); }
            }

            #endregion

            #region Member: RightBeamFlangePosition

            /// <summary>
            /// No Html page is set here, unlike the section and material fields of this zone.
            /// </summary>
            [PropertyAttribute((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.RightBeamFlangePosition,
                 "LABEL_SCR_000001EB", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                 OrderIndex = 2, IsLeading = true)]
            public int RightBeamFlangePosition
            {
                // Converts the stored BuiltUpIFlangePosition to its integer so that it matches the
                // int keys in RightBeamFlangePositionList.
                get { return Convert.ToInt32(mConnection.RightBeamFlangePosition); }
                set
                {
                    if ((int)mConnection.RightBeamFlangePosition == value)
                        return;

                    // The unchecked cast stores any int as BuiltUpIFlangePosition. The list below
                    // supplies the two intended keys.
                    mConnection.RightBeamFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.RightBeamFlangePosition)]
            public General.Core.DisplayedKeyValuePair<int>[] RightBeamFlangePositionList
            {
                get
                {
                    // Rebuilt on each read with InFirst and InSecond as the only choices.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BuiltUpIFlangePosition.InFirst, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_0000004F),
                        new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BuiltUpIFlangePosition.InSecond, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000050)
                    };
                }
            }

            [PropertyVisible((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.RightBeamFlangePosition)]
            public bool IsVisibleRightBeamFlangePosition
            {
                // Visibility follows the RightBeamFlangePosition attribute of the connection.
                get { return mConnection.IsActive((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.RightBeamFlangePosition); }
            }

            #endregion

        }

        #endregion

        #region RegionZone 5

        /// <summary>
        /// The range 0 to 2 covers the three left beam members, OrderIndex 0 to 2.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000087", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 0, 2)]
        private class GPlateCBB_VM_Zone5 : RegionZoneViewModel
        {
            #region Member Variables and Constructor

            private readonly ENConnectionDesign.Connections.IGPlateCBB mConnection;
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

            /// <summary>
            /// Mirrors the right beam zone. The constructor stores the connection and database,
            /// then builds both factories that the left beam lists depend on.
            /// </summary>
            public GPlateCBB_VM_Zone5(ENConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Left beam sections pass only if their mDatabase.Sections entry has Shape
                // SectionShapes.Beam.
                mArticleFactoryLeftBeam_Section = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, (string Item) =>
                {
                    return mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Beam;
                });

                // Left beam materials pass only if their mDatabase.Materials entry has
                // MaterialType Steel.
                mArticleFactoryLeftBeam_Material = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (string Item) =>
                {
                    return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
                });
            }

            #endregion

            #region Members: Guide Method

            /// <summary>
            /// An OR over the three left beam attributes that returns at the first active one. For
            /// example, if LeftBeam_Section is active, the loop returns true on the first entry
            /// without checking the others.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                /**********************************
                 * This code should implement OR function between the Visibility property below, 
                 * the first one is stated in the index parameter.
                *********************************/

                var Indexes = new int[] {
                    (int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.LeftBeam_Section,
                    (int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.LeftBeam_Material,
                    (int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.LeftBeamFlangePosition,
                };

                // Keep this list in step with the PropertyVisible indexes of this zone.
                foreach (var Index in Indexes)
                    if (mConnection.IsActive(Index))
                        return true;

                // Reached only when none of the left beam attributes is active.
                return false;
            }

            #endregion

            #region Member: Left Beam Section

            /// <summary>
            /// Must be assigned by the constructor before LeftBeam_SectionArticleContent runs,
            /// because that method dereferences it directly.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryLeftBeam_Section;

            [PropertyArticleItemsValues((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.LeftBeam_Section,
              "LABEL_SCR_0000008A", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public NameImagePair[] LeftBeam_SectionArticleContent(string[] Criteria)
            {
                // Null criteria produce the argument-free collection. One entry, or two or more,
                // map to one- and two-argument calls as in the other zones.
                if (Criteria == null)
                    return mArticleFactoryLeftBeam_Section.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryLeftBeam_Section.CreateCollection(Criteria[0]);

                return mArticleFactoryLeftBeam_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// First left beam field. Its index must match the one on IsVisibleLeftBeam_Section.
            /// </summary>
            [PropertyAttribute((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.LeftBeam_Section,
                 "LABEL_SCR_00000048", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                 OrderIndex = 0, Html = "StandardBeamSections", IsLeading = true)]
            public string LeftBeam_Section
            {
                get { return mConnection.LeftBeam_Section; }
                set
                {
                    // The same-value guard avoids a write and a notification.
                    if (mConnection.LeftBeam_Section == value)
                        return;

                    mConnection.LeftBeam_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.LeftBeam_Section)]
            public bool IsVisibleLeftBeam_Section
            {
                get { return mConnection.IsActive((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.LeftBeam_Section); }
            }

            #endregion

            #region Member: Left Beam Material

            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLeftBeam_Material;
            [PropertyArticleItemsValues((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.LeftBeam_Material,
              "LABEL_SCR_0000008B", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public NameImagePair[] LeftBeam_MaterialArticleContent(string[] Criteria)
            {
                // Only the first two criteria ever reach the material factory.
                if (Criteria == null)
                    return mArticleFactoryLeftBeam_Material.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryLeftBeam_Material.CreateCollection(Criteria[0]);

                return mArticleFactoryLeftBeam_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// OrderIndex 1 places material after section within the left beam group.
            /// </summary>
            [PropertyAttribute((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.LeftBeam_Material,
                 "LABEL_SCR_00000049", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                 OrderIndex = 1, Html = "MaterialEN", IsLeading = true)]
            public string LeftBeam_Material
            {
                get { return mConnection.LeftBeam_Material; }
                set
                {
                    // Reselecting the current material returns early.
                    if (mConnection.LeftBeam_Material == value)
                        return;

                    mConnection.LeftBeam_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.LeftBeam_Material)]
            public bool IsVisibleLeftBeam_Material
            {
                get { return mConnection.IsActive((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.LeftBeam_Material); }
            }

            #endregion

            #region Member: LeftBeamFlangePosition

            /// <summary>
            /// Has no Html page, like its right beam counterpart. The int maps to
            /// BuiltUpIFlangePosition.
            /// </summary>
            [PropertyAttribute((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.LeftBeamFlangePosition,
                 "LABEL_SCR_000001EB", typeof(ENConnectionDesign.LanguageStrings.ENStrings),
                 OrderIndex = 2, IsLeading = true)]
            public int LeftBeamFlangePosition
            {
                // Yields the enum's underlying integer for comparison with the
                // LeftBeamFlangePositionList keys.
                get { return Convert.ToInt32(mConnection.LeftBeamFlangePosition); }
                set
                {
                    if ((int)mConnection.LeftBeamFlangePosition == value)
                        return;

                    // The unchecked cast relies on the editor passing a key from the list below.
                    mConnection.LeftBeamFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.LeftBeamFlangePosition)]
            public General.Core.DisplayedKeyValuePair<int>[] LeftBeamFlangePositionList
            {
                get
                {
                    // Two fixed choices, InFirst and InSecond, labelled like the other flange
                    // position lists.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BuiltUpIFlangePosition.InFirst, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_0000004F),
                        new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BuiltUpIFlangePosition.InSecond, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000050)
                    };
                }
            }

            [PropertyVisible((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.LeftBeamFlangePosition)]
            public bool IsVisibleLeftBeamFlangePosition
            {
                // Visibility depends on the LeftBeamFlangePosition attribute alone.
                get { return mConnection.IsActive((int)ConnectionDesignFramework.Database.ProposedConnectionAttributes.LeftBeamFlangePosition); }
            }

            #endregion

        }

        #endregion

        #endregion

        #region Unstiffened RBrace Details Dialog

        #region RegionZone 6

        [PropertyGroup("LABEL_SCR_00000087", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 0, 7)]
        [PropertyGroup("LABEL_SCR_000001C0", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 8, 12)]
        private partial class GPlateCBB_VM_Zone6 : RegionZoneViewModel
        {
            #region Member Variables and Constructor

            /// <summary>
            /// The connection and database fields follow the other zones and are readonly, so they
            /// can only be assigned in a constructor.
            /// </summary>
            private readonly ENConnectionDesign.Connections.IGPlateCBB mConnection;
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
            /******************************************
             * Brace Properties
            *******************************************/
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryURBrace_Section;
            /// <summary>
            /// Brace material factory, typed like the material factories of zones 3 to 5. It must
            /// be assigned before any brace material list is built from it.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_Material;
            #endregion
        }

        #endregion

        #endregion
    }
}
