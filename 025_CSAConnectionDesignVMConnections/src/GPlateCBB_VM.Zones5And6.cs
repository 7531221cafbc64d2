using ConnectionDesignFrameworkVM.Database;
using CSAConnectionDesign.LanguageStrings;
using System;
using System.Linq;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// View Model for the gusset plate CBB connection.
    /// </summary>
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        /// <summary>
        /// This region corresponds to the left lower quadrant of the presented graphic. All GRs are related to multiple regions.
        /// </summary>
        [General.DesktopControls.PropertyEditor.PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 7)]
        [General.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SER_00000067", typeof(CSAStrings), 8, 12)]
        private class GPlateCBB_VM_Zone5 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// The gusset plate CBB connection model that is used for access data for this zone.
            /// </summary>
            private readonly CSAConnectionDesign.Connections.IGPlateCBB mConnection;

            /// <summary>
            /// Database to get the values from
            /// </summary>
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

            /// <summary>
            /// Factory for constructing a collection for the section.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryURBrace_Section;
            /// <summary>
            /// Factory for constructing a collection for the material.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_Material;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="Connection">The gusset plate CBB connection model that is used for access data for this zone.</param>
            /// <param name="Database">Database to get the values from</param>
            public GPlateCBB_VM_Zone5(CSAConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Sections offered for this brace are limited to angle, channel, hollow
                // structural, wide-flange and tee shapes, each in single and double form (WT has
                // no double form here). Any other shape in the database never appears in the
                // section list.
                mArticleFactoryURBrace_Section = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, (string Item) =>
                {
                    // The filter indexes mDatabase.Sections by the item key on every comparison,
                    // so it relies on every key handed in by the factory being present in that
                    // same collection.
                    return mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.L || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.L ||
                    mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.C || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.MC ||
                    mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.HSS || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.HSS ||
                    mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.W_shape || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.W_shape ||
                    mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.WT;
                });
                // Only materials whose type is Steel are offered for the brace, whatever else the
                // database holds.
                mArticleFactoryURBrace_Material = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (string Item) =>
                {
                    return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
                });
            }
            /// <summary>
            /// Returns true if any data is active in this zone.
            /// </summary>
            /// <returns>Returns true if any data is active in this zone.</returns>
            public override bool IsAnyDataActive()
            {
                // GRs (IDs) to check
                int[] grsToCheck =
                {
                    28,
                    29,
                    30,
                    31,
                    32,
                    33,
                    34,
                    35,
                    36,
                    37,
                    38,
                    39,
                    40
                };

                // Returns on the first active GR, so the zone counts as active as soon as one of
                // its thirteen fields is, and stays inactive only when all of 28 to 40 are
                // inactive. The list must stay in step with the GR numbers used by the Property
                // attributes below, or a field could be active while the zone reports nothing to
                // show.
                foreach (int grID in grsToCheck)
                {
                    if (mConnection.IsActive(grID)) return true;
                }

                return false;
            }

            /// <summary>
            /// Returns the items that are supposed to appear within the section combo box.
            /// Please be aware that Criteia may be empty.
            /// </summary>
            /// <param name="Criteria">Current criteria that have been evaluated yet.</param>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(28, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] URBrace_SectionArticleContent(string[] Criteria)
            {
                // A null Criteria asks for the unfiltered collection; this check must stay first
                // because the later branches read Criteria.Length and Criteria[0].
                if (Criteria == null)
                {
                    return mArticleFactoryURBrace_Section.CreateCollection();
                }
                // At most the first two criteria are passed on; any beyond the second are ignored.
                if (Criteria.Length > 1)
                {
                    return mArticleFactoryURBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
                }
                // Reached with exactly one criterion, or with none, since an empty array has
                // Length 0. With an empty array, Criteria[0] throws IndexOutOfRangeException, so a
                // caller passing no criteria must pass null rather than an empty array.
                return mArticleFactoryURBrace_Section.CreateCollection(Criteria[0]);
            }
            /// <summary>
            /// Returns the items that are supposed to appear within the materials combo box.
            /// Please be aware that Criteia may be empty.
            /// </summary>
            /// <param name="Criteria">Current criteria that have been evaluated yet.</param>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(29, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] URBrace_MaterialArticleContent(string[] Criteria)
            {
                // Same criteria handling as the section list: null gives everything, two or more
                // use the first two, and a single one is passed alone. An empty array reaches
                // Criteria[0] and throws.
                if (Criteria == null)
                {
                    return mArticleFactoryURBrace_Material.CreateCollection();
                }
                if (Criteria.Length > 1)
                {
                    return mArticleFactoryURBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
                return mArticleFactoryURBrace_Material.CreateCollection(Criteria[0]);
            }
            #region Brace
            /// <summary>
            /// The section of the brace.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(28, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string URBrace_Section
            {
                get { return mConnection.URBrace_Section; }
                set
                {
                    // Skipping an unchanged value avoids writing to the model and raising a change
                    // notification for every property when nothing changed.
                    if (mConnection.URBrace_Section == value) return;

                    mConnection.URBrace_Section = value;

                    // Notifies for all properties, not just this one, because a new section can
                    // change which other GRs the model reports as active and therefore which
                    // fields are visible.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether the frame is applicable.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(28)]
            public bool IsVisibleURBrace_Section { get { return mConnection.IsActive(28); } }
            /// <summary>
            /// Material.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(29, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = true)]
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
            /// <summary>
            /// Returns whether the frame is applicable.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(29)]
            public bool IsVisibleURBrace_Material { get { return mConnection.IsActive(29); } }

            /// <summary>
            /// brace slope
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(30, "LABEL_SER_00000015", typeof(CSAStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double URBrace_SlopeAngle
            {
                get { return mConnection.URBrace_SlopeAngle; }
                set
                {
                    if (mConnection.URBrace_SlopeAngle == value) return;

                    mConnection.URBrace_SlopeAngle = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether the frame is applicable.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(30)]
            public bool IsVisibleURBrace_SlopeAngle { get { return mConnection.IsActive(30); } }

            /// <summary>
            /// Brace rotation, stored in the model as a BraceRotationAngle but shown as an int so
            /// it can be bound to the key values of URBrace_RotationList.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(31, "LABEL_SER_00000079", typeof(CSAStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int URBrace_Rotation
            {
                // Converts the enum to its underlying number, which must match one of the keys 0
                // to 4 in URBrace_RotationList for the combo box to show a selection.
                get { return Convert.ToInt32(mConnection.URBrace_Rotation); }
                set
                {
                    // The int is cast to BraceRotationAngle without a range check. Casting to an
                    // enum in C# accepts any int, so a value outside the listed keys would still
                    // reach the model.
                    if (mConnection.URBrace_Rotation == (SteelFrameConnectionElements.BraceRotationAngle)value) return;

                    mConnection.URBrace_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns the available options for the URBrace_Rotation.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValues(31)]
            public General.Core.DisplayedKeyValuePair<int>[] URBrace_RotationList
            {
                get
                {
                    // Keys 0 to 4 are the integer values written back through the URBrace_Rotation
                    // setter, so they must match the underlying values of BraceRotationAngle. A
                    // new array is built on every read.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>( 0,CSAStrings.DROPDOWN_SER_00000015 ),
                        new General.Core.DisplayedKeyValuePair<int>( 1,CSAStrings.DROPDOWN_SER_00000011 ),
                        new General.Core.DisplayedKeyValuePair<int>( 2,CSAStrings.DROPDOWN_SER_00000012 ),
                        new General.Core.DisplayedKeyValuePair<int>( 3,CSAStrings.DROPDOWN_SER_00000013 ),
                        new General.Core.DisplayedKeyValuePair<int>( 4,CSAStrings.DROPDOWN_SER_00000014 ),
                    };
                }
            }
            /// <summary>
            /// Returns whether the frame is applicable.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(31)]
            public bool IsVisibleURBrace_Rotation { get { return mConnection.IsActive(31); } }

            /// <summary>
            /// Brace orientation flag, passed to the model unchanged.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(32, "LABEL_SER_00000016", typeof(CSAStrings), OrderIndex = 4, Html = "BraceOrientEN", IsLeading = true)]
            public bool URBrace_OSL
            {
                get { return mConnection.URBrace_OSL; }
                set
                {
                    if (mConnection.URBrace_OSL == value) return;

                    mConnection.URBrace_OSL = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether the frame is applicable.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(32)]
            public bool IsVisibleURBrace_OSL { get { return mConnection.IsActive(32); } }

            /// <summary>
            /// Choose the brace alignment from the list.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(33, "LABEL_SER_00000017", typeof(CSAStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public bool URBrace_LSOG
            {
                get { return mConnection.URBrace_LSOG; }
                set
                {
                    if (mConnection.URBrace_LSOG == value) return;

                    mConnection.URBrace_LSOG = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether the frame is applicable.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(33)]
            public bool IsVisibleURBrace_LSOG { get { return mConnection.IsActive(33); } }

            /// <summary>
            /// Invert flag for the brace, passed to the model unchanged.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(34, "LABEL_SER_00000018", typeof(CSAStrings), OrderIndex = 6, IsLeading = true)]
            public bool URBrace_Invert
            {
                get { return mConnection.URBrace_Invert; }
                set
                {
                    if (mConnection.URBrace_Invert == value) return;

                    mConnection.URBrace_Invert = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether the frame is applicable.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(34)]
            public bool IsVisibleURBrace_Invert { get { return mConnection.IsActive(34); } }

            /// <summary>
            /// Vertical Component of Force perpendicular to the gusset plate
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(35, "LABEL_SER_00000019", typeof(CSAStrings), OrderIndex = 7, Html = "VerForceEN", IsLeading = false), General.Core.QuantitySpecifications("0 kn")]
            public Bentley.Structural.Units.Quantity URBrace_dV
            {
                // The QuantitySpecifications("0 kn") attribute above gives this force field its
                // unit in kilonewtons, with 0 kn as the specified value.
                get { return mConnection.URBrace_dV; }
                set
                {
                    // Quantity equality decides whether anything changed; when the values compare
                    // equal, no notification is raised.
                    if (mConnection.URBrace_dV == value) return;

                    mConnection.URBrace_dV = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether the frame is applicable.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(35)]
            public bool IsVisibleURBrace_dV { get { return mConnection.IsActive(35); } }

            /// <summary>
            /// the brace displacement within the gusset plate.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(36, "LABEL_SER_0000001A", typeof(CSAStrings), OrderIndex = 8, Html = "BraceDisplAS", IsLeading = false), General.Core.QuantitySpecifications("0 mm")]
            public Bentley.Structural.Units.Quantity URBrace_WP_x
            {
                // Working-point offset along x; the attribute specifies millimetres with 0 mm as
                // its value. The y offset below uses the same pattern.
                get { return mConnection.URBrace_WP_x; }
                set
                {
                    if (mConnection.URBrace_WP_x == value) return;

                    mConnection.URBrace_WP_x = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether the frame is applicable.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(36)]
            public bool IsVisibleURBrace_WP_x { get { return mConnection.IsActive(36); } }

            /// <summary>
            /// the brace displacement within the gusset plate.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(37, "LABEL_SER_0000001B", typeof(CSAStrings), OrderIndex = 9, Html = "BraceDisplAS", IsLeading = false), General.Core.QuantitySpecifications("0 mm")]
            public Bentley.Structural.Units.Quantity URBrace_WP_y
            {
                get { return mConnection.URBrace_WP_y; }
                set
                {
                    if (mConnection.URBrace_WP_y == value) return;

                    mConnection.URBrace_WP_y = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether the frame is applicable.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(37)]
            public bool IsVisibleURBrace_WP_y { get { return mConnection.IsActive(37); } }

            /// <summary>
            /// the distance between the longitudinal line that passing through center of gravity of the gusset plate and the inner corner of the gusset plate.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(38, "LABEL_SER_0000001C", typeof(CSAStrings), OrderIndex = 10, Html = "GussetLAS", IsLeading = false), General.Core.QuantitySpecifications("25 mm")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_Le
            {
                // Specified as 25 mm, while the LeS and LeI distances below are specified as 50
                // mm.
                get { return mConnection.URBrace_GussetPlate_Le; }
                set
                {
                    if (mConnection.URBrace_GussetPlate_Le == value) return;

                    mConnection.URBrace_GussetPlate_Le = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether the frame is applicable.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(38)]
            public bool IsVisibleURBrace_GussetPlate_Le { get { return mConnection.IsActive(38); } }

            /// <summary>
            /// the distance between the longitudinal line that passing through center of gravity of the gusset plate and the inner corner of the gusset plate.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(39, "LABEL_SER_0000001D", typeof(CSAStrings), OrderIndex = 11, Html = "GussetLAS", IsLeading = false), General.Core.QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_LeS
            {
                get { return mConnection.URBrace_GussetPlate_LeS; }
                set
                {
                    if (mConnection.URBrace_GussetPlate_LeS == value) return;

                    mConnection.URBrace_GussetPlate_LeS = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether the frame is applicable.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(39)]
            public bool IsVisibleURBrace_GussetPlate_LeS { get { return mConnection.IsActive(39); } }

            /// <summary>
            /// the distance between the longitudinal line that passing through center of gravity of the gusset plate and the inner corner of the gusset plate.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(40, "LABEL_SER_0000001E", typeof(CSAStrings), OrderIndex = 12, Html = "GussetLAS", IsLeading = false), General.Core.QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_LeI
            {
                get { return mConnection.URBrace_GussetPlate_LeI; }
                set
                {
                    if (mConnection.URBrace_GussetPlate_LeI == value) return;

                    mConnection.URBrace_GussetPlate_LeI = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether the frame is applicable.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(40)]
            public bool IsVisibleURBrace_GussetPlate_LeI { get { return mConnection.IsActive(40); } }

            #endregion Brace
        }
        /// <summary>
        /// This region corresponds to the left upper quadrant of the presented graphic. All GRs are related to multiple regions.
        /// </summary>
        [General.DesktopControls.PropertyEditor.PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 7)]
        [General.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SER_00000067", typeof(CSAStrings), 8, 12)]
        private partial class GPlateCBB_VM_Zone6 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// The gusset plate CBB connection model that is used for access data for this zone.
            /// </summary>
            private readonly CSAConnectionDesign.Connections.IGPlateCBB mConnection;

            /// <summary>
            /// Database to get the values from
            /// </summary>
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

            /// <summary>
            /// Factory for constructing a collection for the section.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryULBrace_Section;
            /// <summary>
            /// Factory for constructing a collection for the material.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryULBrace_Material;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="Connection">The gusset plate CBB connection model that is used for access data for this zone.</param>
            /// <param name="Database">Database to get the values from</param>
            public GPlateCBB_VM_Zone6(CSAConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                // Same setup as Zone5, but for the UL brace, using GRs 41 to 53 instead of 28 to
                // 40.
                mConnection = Connection;
                mDatabase = Database;

                // Uses the same shape whitelist as the UR brace, so both braces offer an identical
                // section list. Keep the two filters in step when changing either one.
                mArticleFactoryULBrace_Section = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, (string Item) =>
                {
                    return mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.L || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.L ||
                    mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.C || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.MC ||
                    mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.HSS || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.HSS ||
                    mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.W_shape || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.W_shape ||
                    mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.WT;
                });
                // Only steel materials are offered, as for the UR brace.
                mArticleFactoryULBrace_Material = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (string Item) =>
                {
                    return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
                });
            }
            /// <summary>
            /// Returns true if any data is active in this zone.
            /// </summary>
            /// <returns>Returns true if any data is active in this zone.</returns>
            public override bool IsAnyDataActive()
            {
                // GRs (IDs) to check
                int[] grsToCheck =
                {
                    41,
                    42,
                    43,
                    44,
                    45,
                    46,
                    47,
                    48,
                    49,
                    50,
                    51,
                    52,
                    53
                };

                // Checks GRs 41 to 53. Fields exist below only for 41 to 46, so the zone can
                // report active data because of a GR that this class has no field for.
                foreach (int grID in grsToCheck)
                {
                    if (mConnection.IsActive(grID)) return true;
                }

                return false;
            }

            /// <summary>
            /// Returns the items that are supposed to appear within the section combo box.
            /// Please be aware that Criteia may be empty.
            /// </summary>
            /// <param name="Criteria">Current criteria that have been evaluated yet.</param>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(41, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] ULBrace_SectionArticleContent(string[] Criteria)
            {
                // The null check must come first. An empty array falls through to Criteria[0] and
                // throws, and any criteria beyond the second are ignored.
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Section.CreateCollection();
                }
                if (Criteria.Length > 1)
                {
                    return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
                }
                return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0]);
            }
            /// <summary>
            /// Returns the items that are supposed to appear within the materials combo box.
            /// Please be aware that Criteia may be empty.
            /// </summary>
            /// <param name="Criteria">Current criteria that have been evaluated yet.</param>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(42, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] ULBrace_MaterialArticleContent(string[] Criteria)
            {
                // Same criteria rules as the section list: null gives everything, and an empty
                // array throws.
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Material.CreateCollection();
                }
                if (Criteria.Length > 1)
                {
                    return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
                return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0]);
            }
            #region Brace
            /// <summary>
            /// The section of the brace.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(41, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string ULBrace_Section
            {
                get { return mConnection.ULBrace_Section; }
                set
                {
                    // Unchanged values return early, so no model write and no notification happen.
                    if (mConnection.ULBrace_Section == value) return;

                    mConnection.ULBrace_Section = value;

                    // Notifies for all properties, since a change here can alter which of GRs 41
                    // to 53 are active.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether the frame is applicable.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(41)]
            public bool IsVisibleULBrace_Section { get { return mConnection.IsActive(41); } }
            /// <summary>
            /// Material.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(42, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = true)]
            public string ULBrace_Material
            {
                get { return mConnection.ULBrace_Material; }
                set
                {
                    if (mConnection.ULBrace_Material == value) return;

                    mConnection.ULBrace_Material = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether the frame is applicable.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(42)]
            public bool IsVisibleULBrace_Material { get { return mConnection.IsActive(42); } }

            /// <summary>
            /// brace slope
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(43, "LABEL_SER_00000015", typeof(CSAStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double ULBrace_SlopeAngle
            {
                get { return mConnection.ULBrace_SlopeAngle; }
                set
                {
                    if (mConnection.ULBrace_SlopeAngle == value) return;

                    mConnection.ULBrace_SlopeAngle = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether the frame is applicable.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(43)]
            public bool IsVisibleULBrace_SlopeAngle { get { return mConnection.IsActive(43); } }

            /// <summary>
            /// Int-backed rotation for the UL brace, bound to the keys of ULBrace_RotationList.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(44, "LABEL_SER_00000079", typeof(CSAStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int ULBrace_Rotation
            {
                get { return Convert.ToInt32(mConnection.ULBrace_Rotation); }
                set
                {
                    // The unchecked enum cast accepts any int, so only the keys in the list act as
                    // limits through the UI.
                    if (mConnection.ULBrace_Rotation == (SteelFrameConnectionElements.BraceRotationAngle)value) return;

                    mConnection.ULBrace_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns the available options for the ULBrace_Rotation.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValues(44)]
            public General.Core.DisplayedKeyValuePair<int>[] ULBrace_RotationList
            {
                get
                {
                    // Same keys and labels as the UR list; the two must stay aligned with
                    // BraceRotationAngle.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>( 0,CSAStrings.DROPDOWN_SER_00000015 ),
                        new General.Core.DisplayedKeyValuePair<int>( 1,CSAStrings.DROPDOWN_SER_00000011 ),
                        new General.Core.DisplayedKeyValuePair<int>( 2,CSAStrings.DROPDOWN_SER_00000012 ),
                        new General.Core.DisplayedKeyValuePair<int>( 3,CSAStrings.DROPDOWN_SER_00000013 ),
                        new General.Core.DisplayedKeyValuePair<int>( 4,CSAStrings.DROPDOWN_SER_00000014 ),
                    };
                }
            }
            /// <summary>
            /// Returns whether the frame is applicable.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(44)]
            public bool IsVisibleULBrace_Rotation { get { return mConnection.IsActive(44); } }

            /// <summary>
            /// Orientation flag for the UL brace, passed to the model unchanged.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(45, "LABEL_SER_00000016", typeof(CSAStrings), OrderIndex = 4, Html = "BraceOrientEN", IsLeading = true)]
            public bool ULBrace_OSL
            {
                get { return mConnection.ULBrace_OSL; }
                set
                {
                    if (mConnection.ULBrace_OSL == value) return;

                    mConnection.ULBrace_OSL = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether the frame is applicable.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(45)]
            public bool IsVisibleULBrace_OSL { get { return mConnection.IsActive(45); } }

            /// <summary>
            /// Choose the brace alignment from the list.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(46, "LABEL_SER_00000017", typeof(CSAStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public bool ULBrace_LSOG
            {
                get { return mConnection.ULBrace_LSOG; }
                set
                {
                    if (mConnection.ULBrace_LSOG == value) return;

                    mConnection.ULBrace_LSOG = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether the frame is applicable.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(46)]
            public bool IsVisibleULBrace_LSOG { get { return mConnection.IsActive(46); } }

            #endregion Brace
        }
    }
}
