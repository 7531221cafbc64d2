/*
 * Three nested panel view models expose a gusset-plate connection's branch inputs to a property
 * editor, each reading and writing an IGussetPlateTGB connection. Every editable property passes
 * values straight through to the connection; a setter returns early when the value is unchanged,
 * and otherwise writes and then calls NotifyPropertiesChanged. Each property carries a numeric ID
 * in its Property attribute, and a matching PropertyVisible getter with the same ID asks the
 * connection's IsActive for that number. IsAnyDataActive scans a fixed ID list for the zone. Zone7
 * and Zone8 build filtered section and material article factories in their constructors, which the
 * ArticleContent methods query with editor criteria.
 */
using System;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework;
using SteelFrameConnectionElements;
using ENConnectionDesign.Connections;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Database;
using ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesignVM.Connections
{
	#region View model
	public partial class GussetPlateTGB_VM : IConnectionViewModel
	{
        #region Panel for Zone X

        private partial class GussetPlateTGB_VM_Zone6 : RegionZoneViewModel
        {
            /// <summary>
            /// Edits ULBranch_GussetPlate_LeS on the connection; ID 79 ties this editor entry to
            /// IsVisibleULBranch_GussetPlate_LeS below, and OrderIndex 9 sets its position among
            /// the zone's entries.
            /// </summary>
            [Property(79, "LABEL_JOA_00000015", typeof(ENStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity ULBranch_GussetPlate_LeS
            {
                // No caching: every read goes to the connection, so a value changed there by other
                // code shows up on the next get.
                get { return mConnection.ULBranch_GussetPlate_LeS; }
                set
                {
                    // Equal values stop here, so re-entering the same quantity neither writes to
                    // the connection nor raises a change notification.
                    if (mConnection.ULBranch_GussetPlate_LeS == value)
                        return;

                    // The write must come before the notification so listeners that re-read
                    // properties see the new quantity.
                    mConnection.ULBranch_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is decided by the connection per ID rather than stored here; 79 must
            /// match the ID in the Property attribute above.
            /// </summary>
            [PropertyVisible(79)]
            public bool IsVisibleULBranch_GussetPlate_LeS
            {
                get { return mConnection.IsActive(79); }
            }

            /// <summary>
            /// Same pattern as ID 79 for ULBranch_GussetPlate_LeI, placed next at OrderIndex 10.
            /// </summary>
            [Property(80, "LABEL_JOA_00000016", typeof(ENStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity ULBranch_GussetPlate_LeI
            {
                get { return mConnection.ULBranch_GussetPlate_LeI; }
                set
                {
                    // Unchanged values return without writing or notifying.
                    if (mConnection.ULBranch_GussetPlate_LeI == value)
                        return;

                    mConnection.ULBranch_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Asks the connection whether ID 80 is active; the result is recomputed on each read.
            /// </summary>
            [PropertyVisible(80)]
            public bool IsVisibleULBranch_GussetPlate_LeI
            {
                get { return mConnection.IsActive(80); }
            }

        }

        #endregion
        #region Panel for Zone 9

        /// <summary>
        /// Groups are ranges of OrderIndex: entries 0 to 6 fall in the first group and 7 to 10 in
        /// the second, which here splits the IsLeading = true properties (IDs 81 to 87) from the
        /// IsLeading = false ones (IDs 88 to 91).
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000087", typeof(ENStrings), 0, 6)] // Right End Plate
        [PropertyGroup("LABEL_SCR_000001C0", typeof(ENStrings), 7, 10)] // Gusset Plate
        private class GussetPlateTGB_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// Set once in the constructor; every property of this zone reads from and writes to
            /// this connection.
            /// </summary>
            readonly IGussetPlateTGB mConnection;
            readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Built in the constructor and reused by LLBranch_SectionArticleContent for every
            /// query.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBranch_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBranch_Material;
            /// <summary>
            /// The fields are assigned first because the factory constructors below are passed
            /// mDatabase.Sections and mDatabase.Materials, which need mDatabase already set.
            /// </summary>
            public GussetPlateTGB_VM_Zone7(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The predicate accepts a section key when its shape is one of nine: IIsection,
                // IIsectionHE, IIsectionUnequalFlanges, C, HSS_RECT, HSSSquare, ROUND_BAR,
                // Cruciform or FlatBar; each comparison looks the key up in mDatabase.Sections
                // again.
                mArticleFactoryLLBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) =>
                { return mDatabase.Sections[Item].Shape == SectionShapes.IIsection || mDatabase.Sections[Item].Shape == SectionShapes.IIsectionHE || mDatabase.Sections[Item].Shape == SectionShapes.IIsectionUnequalFlanges ||
                mDatabase.Sections[Item].Shape == SectionShapes.C || mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT || mDatabase.Sections[Item].Shape == SectionShapes.HSSSquare ||
                mDatabase.Sections[Item].Shape == SectionShapes.ROUND_BAR || mDatabase.Sections[Item].Shape == SectionShapes.Cruciform || mDatabase.Sections[Item].Shape == SectionShapes.FlatBar; });

				// Only materials whose MaterialType is Steel pass this predicate.
				mArticleFactoryLLBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => { 
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }
				);
            }

            /// <summary>
            /// Reports whether any input of this zone is active by asking the connection about each
            /// ID in turn.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The eleven IDs 81 to 91 are exactly the Property IDs declared in this class.
                int[] mIDs = new int[] { 81, 82, 83, 84, 85, 86, 87, 88, 89, 90, 91 };

                // Returns true at the first active ID, so later IDs are not queried; false only
                // when all eleven are inactive.
                foreach (int mID in mIDs)
                    if (mConnection.IsActive(mID))
                        return true;
                return false;
            }

            /// <summary>
            /// ID 81 links this list to the LLBranch_Section property. A null Criteria asks for the
            /// unfiltered collection; one element is passed as a single criterion; with two or more
            /// only the first two are used, so {"A", "B", "C"} becomes CreateCollection("A", "B").
            /// </summary>
            [PropertyArticleItemsValues(81, "LABEL_SCR_0000008A", typeof(ENStrings))] // Auxilliary Beam Section
            public NameImagePair[] LLBranch_SectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBranch_Section.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_Section.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same criteria handling as the section list, over the steel-only material factory,
            /// tied to LLBranch_Material by ID 82.
            /// </summary>
            [PropertyArticleItemsValues(82, "LABEL_SCR_0000008B", typeof(ENStrings))] // Auxilliary Beam Material
            public NameImagePair[] LLBranch_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBranch_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            #region Braces Section
            /// <summary>
            /// Holds the section as a string key; the choices come from
            /// LLBranch_SectionArticleContent through the shared ID 81.
            /// </summary>
            [Property(81, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string LLBranch_Section
            {
                get { return mConnection.LLBranch_Section; }
                set
                {
                    // A string compared equal to the stored key returns before any write or
                    // notification.
                    if (mConnection.LLBranch_Section == value)
                        return;

                    mConnection.LLBranch_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shown only while the connection reports ID 81 active.
            /// </summary>
            [PropertyVisible(81)]
            public bool IsVisibleLLBranch_Section
            {
                get { return mConnection.IsActive(81); }
            }
            #endregion
            #region Braces Material
            /// <summary>
            /// Material key for the branch, chosen from the list with the same ID 82.
            /// </summary>
            [Property(82, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = true)]
            public string LLBranch_Material
            {
                get { return mConnection.LLBranch_Material; }
                set
                {
                    if (mConnection.LLBranch_Material == value)
                        return;

                    mConnection.LLBranch_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(82)]
            public bool IsVisibleLLBranch_Material
            {
                get { return mConnection.IsActive(82); }
            }
            #endregion
            #region  Brace Slope
            /// <summary>
            /// Slope is a plain double, and the guard below uses exact equality, so any difference,
            /// however small, is written and notified.
            /// </summary>
            [Property(83, "LABEL_JOA_0000000F", typeof(ENStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double LLBranch_SlopeAngle
            {
                get { return mConnection.LLBranch_SlopeAngle; }
                set
                {
                    if (mConnection.LLBranch_SlopeAngle == value)
                        return;

                    mConnection.LLBranch_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for the slope follows IsActive(83).
            /// </summary>
            [PropertyVisible(83)]
            public bool IsVisibleLLBranch_SlopeAngle
            {
                get { return mConnection.IsActive(83); }
            }
            #endregion
            #region  Brace Rotation
            /// <summary>
            /// The connection stores a BraceRotationAngle; the editor sees it as an int so it can
            /// be matched against the integer keys of LLBranch_RotationList.
            /// </summary>
            [Property(84, "LABEL_JOA_00000010", typeof(ENStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int LLBranch_Rotation
            {
                // Convert.ToInt32 yields the enum's underlying number, for example 2 for the entry
                // shown with DROPDOWN_SER_00000002.
                get { return Convert.ToInt32(mConnection.LLBranch_Rotation); }
                set
                {
                    // Comparing as int means choosing the already stored entry returns without
                    // writing.
                    if ((int)mConnection.LLBranch_Rotation == value)
                        return;

                    // A cast from int to an enum accepts any integer; the values offered by the
                    // list below are 0 to 4.
                    mConnection.LLBranch_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(84) makes this the dropdown for the rotation property; each key is
            /// the int passed to the setter and each display text comes from ENStrings.
            /// </summary>
            [PropertyValues(84)]
            public DisplayedKeyValuePair<int>[] LLBranch_RotationList
            {
                get
                {
                    // A new array is built on every read, with the keys in order 0 through 4.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_JOA_00000001),
                        new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SER_00000001),
                        new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SER_00000002),
                        new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SER_00000003),
                        new DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SER_00000004),
                };
                }
            }

            /// <summary>
            /// Rotation is shown only while ID 84 is active.
            /// </summary>
            [PropertyVisible(84)]
            public bool IsVisibleLLBranch_Rotation
            {
                get { return mConnection.IsActive(84); }
            }
            #endregion
            #region  Brace OSL
            /// <summary>
            /// Boolean flag LLBranch_OSL with ID 85; the same guard-write-notify order as the other
            /// setters applies.
            /// </summary>
            [Property(85, "LABEL_JOA_00000011", typeof(ENStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool LLBranch_OSL
            {
                get { return mConnection.LLBranch_OSL; }
                set
                {
                    if (mConnection.LLBranch_OSL == value)
                        return;

                    mConnection.LLBranch_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Follows IsActive(85).
            /// </summary>
            [PropertyVisible(85)]
            public bool IsVisibleLLBranch_OSL
            {
                get { return mConnection.IsActive(85); }
            }
            #endregion
            #region  Brace LSOG
            /// <summary>
            /// Boolean flag LLBranch_LSOG, ID 86, the last but one entry of the first group.
            /// </summary>
            [Property(86, "LABEL_JOA_00000012", typeof(ENStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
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

            /// <summary>
            /// Follows IsActive(86).
            /// </summary>
            [PropertyVisible(86)]
            public bool IsVisibleLLBranch_LSOG
            {
                get { return mConnection.IsActive(86); }
            }
            #endregion
            #region  Brace Invert
            /// <summary>
            /// ID 87 at OrderIndex 6 is the last entry of the first group; unlike its neighbours
            /// the attribute sets no Html.
            /// </summary>
            [Property(87, "LABEL_SCR_0000019F", typeof(ENStrings), OrderIndex = 6, IsLeading = true)]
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

            /// <summary>
            /// Follows IsActive(87).
            /// </summary>
            [PropertyVisible(87)]
            public bool IsVisibleLLBranch_Invert
            {
                get { return mConnection.IsActive(87); }
            }
            #endregion
            #region  Brace Offset WP
            /// <summary>
            /// OrderIndex 7 makes this the first entry of the second group; it is a Quantity, so
            /// the guard below uses Quantity equality.
            /// </summary>
            [Property(88, "LABEL_JOA_00000013", typeof(ENStrings), OrderIndex = 7, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LLBranch_OffsetWP
            {
                get { return mConnection.LLBranch_OffsetWP; }
                set
                {
                    if (mConnection.LLBranch_OffsetWP == value)
                        return;

                    mConnection.LLBranch_OffsetWP = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Follows IsActive(88).
            /// </summary>
            [PropertyVisible(88)]
            public bool IsVisibleLLBranch_OffsetWP
            {
                get { return mConnection.IsActive(88); }
            }
            #endregion
            #region  Brace GPL Ls
            /// <summary>
            /// Branch gusset plate value LLBranch_GussetPlate_Le with ID 89 at OrderIndex 8.
            /// </summary>
            [Property(89, "LABEL_JOA_00000014", typeof(ENStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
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

            /// <summary>
            /// Follows IsActive(89).
            /// </summary>
            [PropertyVisible(89)]
            public bool IsVisibleLLBranch_GussetPlate_Le
            {
                get { return mConnection.IsActive(89); }
            }
            #endregion
            #region  Brace GPL LeS
            /// <summary>
            /// Uses the same label, Html and order slot as ULBranch_GussetPlate_LeS in Zone6, but a
            /// separate ID (90) and connection property.
            /// </summary>
            [Property(90, "LABEL_JOA_00000015", typeof(ENStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LLBranch_GussetPlate_LeS
            {
                get { return mConnection.LLBranch_GussetPlate_LeS; }
                set
                {
                    if (mConnection.LLBranch_GussetPlate_LeS == value)
                        return;

                    mConnection.LLBranch_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Follows IsActive(90).
            /// </summary>
            [PropertyVisible(90)]
            public bool IsVisibleLLBranch_GussetPlate_LeS
            {
                get { return mConnection.IsActive(90); }
            }
            #endregion
            #region  Brace GPL LeI
            /// <summary>
            /// ID 91 at OrderIndex 10 closes the range 7 to 10 of the second group.
            /// </summary>
            [Property(91, "LABEL_JOA_00000016", typeof(ENStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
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
            /// Follows IsActive(91), the last ID in IsAnyDataActive's list.
            /// </summary>
            [PropertyVisible(91)]
            public bool IsVisibleLLBranch_GussetPlate_LeI
            {
                get { return mConnection.IsActive(91); }
            }
            #endregion
        }
        #endregion

        #region Panel for Zone 10

        [PropertyGroup("LABEL_SCR_00000087", typeof(ENStrings), 0, 6)] // Right End Plate
        [PropertyGroup("LABEL_SCR_000001C0", typeof(ENStrings), 7, 10)] // Gusset Plate
        private partial class GussetPlateTGB_VM_Zone8 : RegionZoneViewModel
        {
            /// <summary>
            /// Same fields as Zone7, serving the LBranch properties; assigned once in the
            /// constructor.
            /// </summary>
            readonly IGussetPlateTGB mConnection;
            readonly IConnectionDatabase mDatabase;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLBranch_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_Material;
            /// <summary>
            /// Assignment order matters as in Zone7: mDatabase must be set before its Sections and
            /// Materials are handed to the factories.
            /// </summary>
            public GussetPlateTGB_VM_Zone8(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Accepts the same nine section shapes as Zone7's filter, looking the key up in
                // mDatabase.Sections for each comparison.
                mArticleFactoryLBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) =>
                { return mDatabase.Sections[Item].Shape == SectionShapes.IIsection || mDatabase.Sections[Item].Shape == SectionShapes.IIsectionHE || mDatabase.Sections[Item].Shape == SectionShapes.IIsectionUnequalFlanges ||
                mDatabase.Sections[Item].Shape == SectionShapes.C || mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT || mDatabase.Sections[Item].Shape == SectionShapes.HSSSquare ||
                mDatabase.Sections[Item].Shape == SectionShapes.ROUND_BAR || mDatabase.Sections[Item].Shape == SectionShapes.Cruciform || mDatabase.Sections[Item].Shape == SectionShapes.FlatBar; });

                // Materials pass only when their MaterialType is Steel.
                mArticleFactoryLBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                }
                );
            }

            /// <summary>
            /// Returns true at the first ID the connection reports active, false when none are.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The eleven IDs 92 to 102 are checked in order; any one being active makes the
                // zone report active data.
                int[] mIDs = new int[] { 92, 93, 94, 95, 96, 97, 98, 99, 100, 101, 102 };

                foreach (int mID in mIDs)
                    if (mConnection.IsActive(mID))
                        return true;
                return false;
            }

            /// <summary>
            /// ID 92 ties this to LBranch_Section. Null criteria give the full filtered list, one
            /// element gives one criterion, and two or more pass only the first two.
            /// </summary>
            [PropertyArticleItemsValues(92, "LABEL_SCR_0000008A", typeof(ENStrings))] // Auxilliary Beam Section
            public NameImagePair[] LBranch_SectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLBranch_Section.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLBranch_Section.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same criteria handling for the steel material factory, linked to LBranch_Material by
            /// ID 93.
            /// </summary>
            [PropertyArticleItemsValues(93, "LABEL_SCR_0000008B", typeof(ENStrings))] // Auxilliary Beam Material
            public NameImagePair[] LBranch_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLBranch_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLBranch_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            #region Braces Section
            /// <summary>
            /// Section key of the LBranch, chosen from the list with ID 92.
            /// </summary>
            [Property(92, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string LBranch_Section
            {
                get { return mConnection.LBranch_Section; }
                set
                {
                    if (mConnection.LBranch_Section == value)
                        return;

                    mConnection.LBranch_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Follows IsActive(92).
            /// </summary>
            [PropertyVisible(92)]
            public bool IsVisibleLBranch_Section
            {
                get { return mConnection.IsActive(92); }
            }
            #endregion
            #region Braces Material
            /// <summary>
            /// Material key with ID 93; unchanged values return without notifying.
            /// </summary>
            [Property(93, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = true)]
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

            /// <summary>
            /// Follows IsActive(93).
            /// </summary>
            [PropertyVisible(93)]
            public bool IsVisibleLBranch_Material
            {
                get { return mConnection.IsActive(93); }
            }
            #endregion
            #region  Brace Slope
            /// <summary>
            /// Slope with ID 94; exact double equality decides whether to write.
            /// </summary>
            [Property(94, "LABEL_JOA_0000000F", typeof(ENStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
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

            /// <summary>
            /// Follows IsActive(94).
            /// </summary>
            [PropertyVisible(94)]
            public bool IsVisibleLBranch_SlopeAngle
            {
                get { return mConnection.IsActive(94); }
            }
            #endregion
            #region  Brace Rotation
            /// <summary>
            /// Int view over the stored BraceRotationAngle, so the dropdown keys 0 to 4 can be
            /// bound directly.
            /// </summary>
            [Property(95, "LABEL_JOA_00000010", typeof(ENStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int LBranch_Rotation
            {
                get { return Convert.ToInt32(mConnection.LBranch_Rotation); }
                set
                {
                    // Comparing the stored enum as int lets a repeated choice return early.
                    if ((int)mConnection.LBranch_Rotation == value)
                        return;

                    // The int is cast to the enum unchecked; only the list below limits the
                    // offered keys.
                    mConnection.LBranch_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Same five entries as Zone7's rotation list, bound by ID 95.
            /// </summary>
            [PropertyValues(95)]
            public DisplayedKeyValuePair<int>[] LBranch_RotationList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_JOA_00000001),
                        new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SER_00000001),
                        new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SER_00000002),
                        new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SER_00000003),
                        new DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SER_00000004),
                };
                }
            }

            /// <summary>
            /// Follows IsActive(95).
            /// </summary>
            [PropertyVisible(95)]
            public bool IsVisibleLBranch_Rotation
            {
                get { return mConnection.IsActive(95); }
            }
            #endregion
            #region  Brace OSL
            /// <summary>
            /// Boolean LBranch_OSL with ID 96, the last editable property in this class.
            /// </summary>
            [Property(96, "LABEL_JOA_00000011", typeof(ENStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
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

            /// <summary>
            /// Follows IsActive(96).
            /// </summary>
            [PropertyVisible(96)]
            public bool IsVisibleLBranch_OSL
            {
                get { return mConnection.IsActive(96); }
            }
            #endregion
        }
        #endregion
    }
    #endregion
}
