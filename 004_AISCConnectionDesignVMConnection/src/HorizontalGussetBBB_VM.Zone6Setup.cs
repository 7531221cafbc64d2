/*
 * Presents one zone of a horizontal gusset connection's inputs to a property editor, reading and
 * writing each value directly on the IHorizontalGussetBBB passed to the constructor. Attributes
 * give each input a numeric id, and each id links up to three members: the value property, an
 * IsVisible flag that asks the connection's IsActive about that same id, and either a fixed
 * PropertyValues option list or an ArticleContent method. The ArticleContent methods draw their
 * choices from article factories that the constructor builds over the connection database, so the
 * constructor must run before any list is requested. Every setter writes through only when the
 * value differs, then raises a change notification that names no single property. IsAnyDataActive
 * reports whether any id from 37 to 86 is active on the connection.
 */
using System;
using AISCConnectionDesign.Connections;

using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    public partial class HorizontalGussetBBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        // *** INPUT DATA ***

        [General.DesktopControls.PropertyEditor.PropertyGroup(nameof(AISCStrings.LABEL_SCR_00000096), typeof(AISCStrings), 0, 0)]
        [General.DesktopControls.PropertyEditor.PropertyGroup(nameof(AISCStrings.LABEL_SCR_00000190), typeof(AISCStrings), 1, 3)]
        [General.DesktopControls.PropertyEditor.PropertyGroup(nameof(AISCStrings.LABEL_SER_00000016), typeof(AISCStrings), 4, 10)]
        [General.DesktopControls.PropertyEditor.PropertyGroup(nameof(AISCStrings.LABEL_MAR_0000001C), typeof(AISCStrings), 11, 24)]
        [General.DesktopControls.PropertyEditor.PropertyGroup(nameof(AISCStrings.LABEL_MAR_00000020), typeof(AISCStrings), 25, 38)]
        [General.DesktopControls.PropertyEditor.PropertyGroup(nameof(AISCStrings.LABEL_SER_00000018), typeof(AISCStrings), 39, 49)]
        private partial class HorizontalGussetBBB_VM_Zone6 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Holds every input value shown by this zone; getters and setters read and write it
            /// directly, and this class keeps no copy of those values. It is readonly, so it is set
            /// once, in the constructor.
            /// </summary>
            readonly IHorizontalGussetBBB mConnection;
            /// <summary>
            /// Supplies the Welds, Sections, Materials and Bolts collections that the factories are
            /// built from, and is read again inside the two filter lambdas each time they run.
            /// </summary>
            readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

            /// <summary>
            /// Each factory field backs one ArticleContent method. This one serves the directly
            /// welded weld, id 38, over the unfiltered weld collection.
            /// </summary>
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryRightBeamToGussetDirectlyWeldedWeld;
            /// <summary>
            /// Serves the angle section choice, id 42; the constructor restricts it to sections
            /// whose Shape is L.
            /// </summary>
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryRightBeamToGussetAngleSection;
            /// <summary>
            /// Serves the angle material choice, id 43; the constructor restricts it to materials
            /// whose MaterialType is Steel.
            /// </summary>
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryRightBeamToGussetAngleMaterial;
            /// <summary>
            /// Serves the beam-side bolt choice, id 49, over the unfiltered bolt collection.
            /// </summary>
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryRightBeamToGussetAngleBeamSideBolts;
            /// <summary>
            /// Serves the beam-side weld list attached to id 60.
            /// </summary>
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryRightBeamToGussetAngleBeamSideWeld;
            /// <summary>
            /// Serves the support-side bolt list attached to id 63.
            /// </summary>
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryRightBeamToGussetAngleSupportSideBolts;
            /// <summary>
            /// Serves the support-side weld list attached to id 74.
            /// </summary>
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryRightBeamToGussetAngleSupportSideWeld;
            /// <summary>
            /// Serves the gusset bolt list attached to id 76.
            /// </summary>
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryRightBeamToGussetBolts;
            #region " Constructor "

            /// <summary>
            /// Both arguments are stored first because every factory below is built from a
            /// collection read through mDatabase; building a factory before the assignment would
            /// dereference a field that is still null.
            /// </summary>
            public HorizontalGussetBBB_VM_Zone6(IHorizontalGussetBBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The three weld factories are each built over mDatabase.Welds with no filter, so
                // they offer the same welds, but they are separate objects, one per input.
                mArticleFactoryRightBeamToGussetDirectlyWeldedWeld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds);
                // The lambda receives an item key, looks it up in mDatabase.Sections, and keeps
                // the item only when its Shape is L. The lookup happens each time the lambda runs,
                // so it sees the collection as it is at that moment, not as it was when the
                // constructor ran.
                mArticleFactoryRightBeamToGussetAngleSection = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.L);
                // Same pattern as the section filter: each item key is looked up in
                // mDatabase.Materials at call time, and only items with MaterialType Steel pass.
                mArticleFactoryRightBeamToGussetAngleMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
                // The three bolt factories, for beam side, support side and gusset, are all built
                // over mDatabase.Bolts with no filter.
                mArticleFactoryRightBeamToGussetAngleBeamSideBolts = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts);
                mArticleFactoryRightBeamToGussetAngleBeamSideWeld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds);
                mArticleFactoryRightBeamToGussetAngleSupportSideBolts = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts);
                mArticleFactoryRightBeamToGussetAngleSupportSideWeld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds);
                mArticleFactoryRightBeamToGussetBolts = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts);
            }

            #endregion

            /// <summary>
            /// Short-circuits on the first hit. For example, if only id 60 is active, IsActive is
            /// called for 37 through 60, which is 24 calls, and the method returns true without
            /// looking at 61 to 86.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // IDs 37 to 86 are the ones this zone checks. The loop stops at the first active
                // id, and it returns false only when every one of them is inactive.
                foreach (int Item in new[] { 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67, 68, 69, 70, 71, 72, 73, 74, 75, 76, 77, 78, 79, 80, 81, 82, 83, 84, 85, 86 })
                    if (mConnection.IsActive(Item))
                        return true;

                return false;
            }

            #region " RightBeamToGussetConnectorType "

            /// <summary>
            /// The id 37 here is repeated in PropertyValues(37) and PropertyVisible(37) below; that
            /// shared number is what joins the value, its option list and its visibility flag.
            /// OrderIndex -0 is the integer 0, which is the only index covered by the first
            /// PropertyGroup range, 0 to 0.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(37, nameof(AISCStrings.LABEL_SER_00000005), typeof(AISCStrings), OrderIndex = -0, Html = "HorizontalGussetConnectorType", IsLeading = false)]
            public int RightBeamToGussetConnectorType
            {
                get
                {
                    // Convert.ToInt32 turns the enum into its underlying integer, which is the
                    // same key the option list uses. For example, when the connection holds
                    // Direct, this returns (int)GussetConnectorType.Direct and the editor can
                    // match it to the second list entry.
                    return Convert.ToInt32(mConnection.RightBeamToGussetConnectorType);
                }
                set
                {
                    // The incoming int is cast back to the enum and compared in enum terms. If the
                    // editor sets the entry that is already selected, the setter returns before
                    // writing or notifying.
                    if (mConnection.RightBeamToGussetConnectorType == (SteelFrameConnectionElements.GussetConnectorType)value)
                        return;

                    mConnection.RightBeamToGussetConnectorType = (SteelFrameConnectionElements.GussetConnectorType)value;
                    // The call names no property. A change of connector type can change which IDs
                    // IsActive reports, and so which fields are visible.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Builds a new two-entry array on every read. Each key is an enum value cast to int,
            /// the same form the getter returns, and each is paired with a localized display
            /// string.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValues(37)]
            public General.Core.DisplayedKeyValuePair<int>[] RightBeamToGussetConnectorTypeList
            {
                get
                {
                    return new[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.GussetConnectorType.Bolt, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000003),
                        new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.GussetConnectorType.Direct, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000004)
                    };
                }
            }

            /// <summary>
            /// The connector type is shown only while the connection reports id 37 as active.
            /// Because this flag is read from the connection each time, it follows whatever
            /// IsActive currently returns.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(37)]
            public bool IsVisibleRightBeamToGussetConnectorType
            {
                get
                {
                    return mConnection.IsActive(37);
                }
            }

            #endregion

            #region " RightBeamToGussetDirectlyWeldedWeld "

            /// <summary>
            /// The weld is held as a string name. Its list of choices comes from the id 38
            /// ArticleContent method below, and its visibility comes from the id 38 flag.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(38, nameof(AISCStrings.LABEL_MAR_00000070), typeof(AISCStrings), OrderIndex = 1, Html = "FilletWeld", IsLeading = false)]
            public string RightBeamToGussetDirectlyWeldedWeld
            {
                get
                {
                    return mConnection.RightBeamToGussetDirectlyWeldedWeld;
                }
                set
                {
                    // String == compares characters ordinally, so values that differ only in
                    // letter case count as different and cause both a write and a notification.
                    if (mConnection.RightBeamToGussetDirectlyWeldedWeld == value)
                        return;

                    mConnection.RightBeamToGussetDirectlyWeldedWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The same id, 38, ties this method to the weld property. The label passed here is the
            /// localized title for the list of choices.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(38, nameof(AISCStrings.LABEL_SCR_00000277), typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] RightBeamToGussetDirectlyWeldedWeldArticleContent(string[] Criteria)
            {
                // Chooses the factory overload by the shape of Criteria. Null calls it with no
                // criteria, one element passes Criteria[0], and two or more pass only the first
                // two. For example, {X, Y, Z} leads to CreateCollection(X, Y), and Z is never
                // read.
                if (Criteria == null)
                    return mArticleFactoryRightBeamToGussetDirectlyWeldedWeld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeamToGussetDirectlyWeldedWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryRightBeamToGussetDirectlyWeldedWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            [General.DesktopControls.PropertyEditor.PropertyVisible(38)]
            public bool IsVisibleRightBeamToGussetDirectlyWeldedWeld
            {
                get
                {
                    return mConnection.IsActive(38);
                }
            }

            #endregion

            #region " RightBeamToGussetDirectlyWeldedWeldD "

            /// <summary>
            /// The weld size D is a plain int with no QuantitySpecifications attribute, unlike the
            /// length and clearance inputs, which are Quantity values.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(39, nameof(AISCStrings.LABEL_SCR_000000C8), typeof(AISCStrings), OrderIndex = 2, Html = "FilletWeld", IsLeading = false)]
            public int RightBeamToGussetDirectlyWeldedWeldD
            {
                get
                {
                    return mConnection.RightBeamToGussetDirectlyWeldedWeldD;
                }
                set
                {
                    // With integer equality, setting the value that is already stored returns
                    // early and raises no notification.
                    if (mConnection.RightBeamToGussetDirectlyWeldedWeldD == value)
                        return;

                    mConnection.RightBeamToGussetDirectlyWeldedWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisible(39)]
            public bool IsVisibleRightBeamToGussetDirectlyWeldedWeldD
            {
                get
                {
                    return mConnection.IsActive(39);
                }
            }

            #endregion

            #region " RightBeamToGussetDirectlyWeldedWeldLength "

            /// <summary>
            /// OrderIndex 3 ends the 1 to 3 group declared on the class, which holds the weld, its
            /// size and this length, all tagged with the same Html value.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(40, nameof(AISCStrings.LABEL_SER_00000031), typeof(AISCStrings), OrderIndex = 3, Html = "FilletWeld", IsLeading = false)]
            [General.Core.QuantitySpecifications("5 in")]
            public Bentley.Structural.Units.Quantity RightBeamToGussetDirectlyWeldedWeldLength
            {
                get
                {
                    return mConnection.RightBeamToGussetDirectlyWeldedWeldLength;
                }
                set
                {
                    // The comparison uses Quantity's == operator. Only a value it reports as
                    // different is written to the connection and followed by a notification.
                    if (mConnection.RightBeamToGussetDirectlyWeldedWeldLength == value)
                        return;

                    mConnection.RightBeamToGussetDirectlyWeldedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisible(40)]
            public bool IsVisibleRightBeamToGussetDirectlyWeldedWeldLength
            {
                get
                {
                    return mConnection.IsActive(40);
                }
            }

            #endregion

            #region " RightBeamToGussetAngleClearance "

            /// <summary>
            /// OrderIndex 4 opens the 4 to 10 group declared on the class, which runs through the
            /// angle length at index 10.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(41, nameof(AISCStrings.LABEL_MAR_00000076), typeof(AISCStrings), OrderIndex = 4, Html = "GussetClearance", IsLeading = false)]
            [General.Core.QuantitySpecifications("0.1 in")]
            public Bentley.Structural.Units.Quantity RightBeamToGussetAngleClearance
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleClearance;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleClearance == value)
                        return;

                    mConnection.RightBeamToGussetAngleClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisible(41)]
            public bool IsVisibleRightBeamToGussetAngleClearance
            {
                get
                {
                    return mConnection.IsActive(41);
                }
            }

            #endregion

            #region " RightBeamToGussetAngleSection "

            /// <summary>
            /// The section is stored by name. Its choices come from the factory that the
            /// constructor limited to L shapes.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(42, nameof(AISCStrings.LABEL_SCR_000000EA), typeof(AISCStrings), OrderIndex = 5, Html = "AnglesG", IsLeading = false)]
            public string RightBeamToGussetAngleSection
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleSection;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleSection == value)
                        return;

                    mConnection.RightBeamToGussetAngleSection = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Criteria are passed, as described for the weld list, to a factory that already
            /// carries the L-shape filter, so any criteria act on top of that filter.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(42, nameof(AISCStrings.LABEL_SCR_00000275), typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] RightBeamToGussetAngleSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightBeamToGussetAngleSection.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeamToGussetAngleSection.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryRightBeamToGussetAngleSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            [General.DesktopControls.PropertyEditor.PropertyVisible(42)]
            public bool IsVisibleRightBeamToGussetAngleSection
            {
                get
                {
                    return mConnection.IsActive(42);
                }
            }

            #endregion

            #region " RightBeamToGussetAngleMaterial "

            /// <summary>
            /// The material is stored by name. Its choices come from the factory that the
            /// constructor limited to steel.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(43, nameof(AISCStrings.LABEL_SCR_0000002D), typeof(AISCStrings), OrderIndex = 6, Html = "Material", IsLeading = false)]
            public string RightBeamToGussetAngleMaterial
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleMaterial;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleMaterial == value)
                        return;

                    mConnection.RightBeamToGussetAngleMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Uses the same three-way dispatch as the other lists, here over the steel-only
            /// material factory.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(43, nameof(AISCStrings.LABEL_SCR_00000276), typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] RightBeamToGussetAngleMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightBeamToGussetAngleMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeamToGussetAngleMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryRightBeamToGussetAngleMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            [General.DesktopControls.PropertyEditor.PropertyVisible(43)]
            public bool IsVisibleRightBeamToGussetAngleMaterial
            {
                get
                {
                    return mConnection.IsActive(43);
                }
            }

            #endregion

            #region " RightBeamToGussetAngleShortLegOnBeam "

            /// <summary>
            /// Leg orientation, double angle, top location and length (IDs 44 to 47) are kept as
            /// separate fields on the connection. Each one shows only when its own id is active.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(44, nameof(AISCStrings.LABEL_SCR_000000C1), typeof(AISCStrings), OrderIndex = 7, Html = "AnglesG", IsLeading = false)]
            public bool RightBeamToGussetAngleShortLegOnBeam
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleShortLegOnBeam;
                }
                set
                {
                    // A bool has only two values, so only an actual toggle passes this check; each
                    // toggle raises one notification.
                    if (mConnection.RightBeamToGussetAngleShortLegOnBeam == value)
                        return;

                    mConnection.RightBeamToGussetAngleShortLegOnBeam = value;
                    NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisible(44)]
            public bool IsVisibleRightBeamToGussetAngleShortLegOnBeam
            {
                get
                {
                    return mConnection.IsActive(44);
                }
            }

            #endregion

            #region " RightBeamToGussetIsDoubleAngle "

            /// <summary>
            /// OrderIndex 8 places this flag within the 4 to 10 angle group, after the short-leg
            /// flag at 7.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(45, nameof(AISCStrings.LABEL_MAR_00000029), typeof(AISCStrings), OrderIndex = 8, Html = "AnglesG", IsLeading = false)]
            public bool RightBeamToGussetIsDoubleAngle
            {
                get
                {
                    return mConnection.RightBeamToGussetIsDoubleAngle;
                }
                set
                {
                    if (mConnection.RightBeamToGussetIsDoubleAngle == value)
                        return;

                    mConnection.RightBeamToGussetIsDoubleAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisible(45)]
            public bool IsVisibleRightBeamToGussetIsDoubleAngle
            {
                get
                {
                    return mConnection.IsActive(45);
                }
            }

            #endregion

            #region " RightBeamToGussetAngleLocatedAtTop "

            /// <summary>
            /// A true value is written straight to the connection; this zone does not check it
            /// against the double-angle flag or the leg flag.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(46, nameof(AISCStrings.LABEL_MAR_00000022), typeof(AISCStrings), OrderIndex = 9, Html = "AngleAboveGusset", IsLeading = false)]
            public bool RightBeamToGussetAngleLocatedAtTop
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleLocatedAtTop;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleLocatedAtTop == value)
                        return;

                    mConnection.RightBeamToGussetAngleLocatedAtTop = value;
                    NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisible(46)]
            public bool IsVisibleRightBeamToGussetAngleLocatedAtTop
            {
                get
                {
                    return mConnection.IsActive(46);
                }
            }

            #endregion

            #region " RightBeamToGussetAngleLength "

            /// <summary>
            /// Shares the "5.5 in" QuantitySpecifications text with the horizontal bolt spacing at
            /// id 52.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(47, nameof(AISCStrings.LABEL_SCR_000000EC), typeof(AISCStrings), OrderIndex = 10, Html = "AnglesG", IsLeading = false)]
            [General.Core.QuantitySpecifications("5.5 in")]
            public Bentley.Structural.Units.Quantity RightBeamToGussetAngleLength
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleLength;
                }
                set
                {
                    // Only a change that Quantity's == operator reports as different writes to the
                    // connection and notifies.
                    if (mConnection.RightBeamToGussetAngleLength == value)
                        return;

                    mConnection.RightBeamToGussetAngleLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisible(47)]
            public bool IsVisibleRightBeamToGussetAngleLength
            {
                get
                {
                    return mConnection.IsActive(47);
                }
            }

            #endregion

            #region " RightBeamToGussetAngleBeamSideConnectionType "

            /// <summary>
            /// OrderIndex 11 opens the 11 to 24 group declared on the class. In this zone that
            /// group holds this type, the bolt name, the column and row counts, and the horizontal
            /// spacing, at indexes 11 to 15.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(48, nameof(AISCStrings.LABEL_SCR_00000030), typeof(AISCStrings), OrderIndex = 11, Html = "boltedWelded", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideConnectionType
            {
                get
                {
                    // Follows the same int and enum round trip as the connector type, this time
                    // with ConnectionTypes.
                    return Convert.ToInt32(mConnection.RightBeamToGussetAngleBeamSideConnectionType);
                }
                set
                {
                    // An incoming int that equals the current enum value after the cast returns
                    // early.
                    if (mConnection.RightBeamToGussetAngleBeamSideConnectionType == (SteelFrameConnectionElements.ConnectionTypes)value)
                        return;

                    mConnection.RightBeamToGussetAngleBeamSideConnectionType = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two entries, Bolted then Welded. Each is keyed by its ConnectionTypes value cast to
            /// int, the form the getter returns.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValues(48)]
            public General.Core.DisplayedKeyValuePair<int>[] RightBeamToGussetAngleBeamSideConnectionTypeList
            {
                get
                {
                    return new[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Bolted, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000E),
                        new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Welded, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000F)
                    };
                }
            }

            /// <summary>
            /// Visibility is recomputed from IsActive(48) on every read, so it reflects the
            /// connection's current state.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(48)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideConnectionType
            {
                get
                {
                    return mConnection.IsActive(48);
                }
            }

            #endregion

            #region " RightBeamToGussetAngleBeamSideBolts "

            /// <summary>
            /// Both the property label and the ArticleItemsValues title below use
            /// LABEL_SCR_0000007F. The same label also titles the lists for ids 63 and 76.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(49, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings), OrderIndex = 12, Html = "Bolt", IsLeading = false)]
            public string RightBeamToGussetAngleBeamSideBolts
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleBeamSideBolts;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleBeamSideBolts == value)
                        return;

                    mConnection.RightBeamToGussetAngleBeamSideBolts = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Dispatches Criteria as the other lists do, over the unfiltered bolt factory kept for
            /// the beam side.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(49, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] RightBeamToGussetAngleBeamSideBoltsArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightBeamToGussetAngleBeamSideBolts.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeamToGussetAngleBeamSideBolts.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryRightBeamToGussetAngleBeamSideBolts.CreateCollection(Criteria[0], Criteria[1]);
            }

            [General.DesktopControls.PropertyEditor.PropertyVisible(49)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBolts
            {
                get
                {
                    return mConnection.IsActive(49);
                }
            }

            #endregion

            #region " RightBeamToGussetAngleBeamSideBoltNcols "

            /// <summary>
            /// The column count is passed through as a plain int; this setter does no range check
            /// and only suppresses writes of an unchanged value.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(50, nameof(AISCStrings.LABEL_SCR_00000080), typeof(AISCStrings), OrderIndex = 13, Html = "BoltsGroup", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideBoltNcols
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleBeamSideBoltNcols;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleBeamSideBoltNcols == value)
                        return;

                    mConnection.RightBeamToGussetAngleBeamSideBoltNcols = value;
                    NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisible(50)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltNcols
            {
                get
                {
                    return mConnection.IsActive(50);
                }
            }

            #endregion

            #region " RightBeamToGussetAngleBeamSideBoltNrows "

            /// <summary>
            /// The row count works like the column count at id 50, as an int passed straight to the
            /// connection.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(51, nameof(AISCStrings.LABEL_SCR_00000081), typeof(AISCStrings), OrderIndex = 14, Html = "BoltsGroup", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideBoltNrows
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleBeamSideBoltNrows;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleBeamSideBoltNrows == value)
                        return;

                    mConnection.RightBeamToGussetAngleBeamSideBoltNrows = value;
                    NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisible(51)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltNrows
            {
                get
                {
                    return mConnection.IsActive(51);
                }
            }

            #endregion

            #region " RightBeamToGussetAngleBeamSideBoltsSpaH "

            /// <summary>
            /// The horizontal bolt spacing is a Quantity with the same "5.5 in"
            /// QuantitySpecifications text as the angle length.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(52, nameof(AISCStrings.LABEL_SCR_00000082), typeof(AISCStrings), OrderIndex = 15, Html = "BoltsGroup", IsLeading = false)]
            [General.Core.QuantitySpecifications("5.5 in")]
            public Bentley.Structural.Units.Quantity RightBeamToGussetAngleBeamSideBoltsSpaH
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleBeamSideBoltsSpaH;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleBeamSideBoltsSpaH == value)
                        return;

                    mConnection.RightBeamToGussetAngleBeamSideBoltsSpaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisible(52)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsSpaH
            {
                get
                {
                    return mConnection.IsActive(52);
                }
            }

            #endregion

            #region " RightBeamToGussetAngleBeamSideWeldArticleContent(string[] Criteria) "

            /// <summary>
            /// This method supplies the choice list for id 60 through its attribute. It draws on
            /// the beam-side weld factory, which is separate from the directly welded weld factory
            /// even though both read the same weld collection.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(60, nameof(AISCStrings.LABEL_SCR_00000277), typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] RightBeamToGussetAngleBeamSideWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightBeamToGussetAngleBeamSideWeld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeamToGussetAngleBeamSideWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryRightBeamToGussetAngleBeamSideWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region " RightBeamToGussetAngleSupportSideBoltsArticleContent(string[] Criteria) "

            /// <summary>
            /// Supplies the list for id 63 from the support-side bolt factory, with the same
            /// Criteria dispatch.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(63, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] RightBeamToGussetAngleSupportSideBoltsArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightBeamToGussetAngleSupportSideBolts.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeamToGussetAngleSupportSideBolts.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryRightBeamToGussetAngleSupportSideBolts.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region " RightBeamToGussetAngleSupportSideWeldArticleContent(string[] Criteria) "

            /// <summary>
            /// Supplies the list for id 74 from the support-side weld factory, which is unfiltered
            /// like the other weld factories.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(74, nameof(AISCStrings.LABEL_SCR_00000277), typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] RightBeamToGussetAngleSupportSideWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightBeamToGussetAngleSupportSideWeld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeamToGussetAngleSupportSideWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryRightBeamToGussetAngleSupportSideWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region " RightBeamToGussetBoltsArticleContent(string[] Criteria) "

            /// <summary>
            /// Supplies the list for id 76 from the gusset bolt factory, the last of the eight
            /// factories the constructor builds.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(76, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] RightBeamToGussetBoltsArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightBeamToGussetBolts.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeamToGussetBolts.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryRightBeamToGussetBolts.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion
        }

    }
}
