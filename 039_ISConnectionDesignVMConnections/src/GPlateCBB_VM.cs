/*
 * Presents the inputs of a gusset plate connection as grouped, editable fields for a property
 * editor, with one nested zone class per group. The zones read and write through a connection
 * object. Getters return its values, and setters store a value only when it differs and then raise
 * a change notification. Each field is tagged with a numeric id. A matching visibility property
 * with the same id asks the connection whether that id is active, and IsAnyDataActive lets a whole
 * group be hidden when none of its ids are active. Section and material fields draw their choices
 * from filtered database collections, and enum fields are exposed as ints with fixed dropdown
 * options.
 */
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ISConnectionDesign.LanguageStrings;
using ISConnectionDesign.Connections;
using SteelFrameConnectionElements;

namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone0 : RegionZoneViewModel {

            /// <summary>
            /// Pairs with property id 9 by number alone. The editor shows the field with that id
            /// only while the connection reports id 9 as active.
            /// </summary>
            [PropertyVisible(9)]
            public bool IsVisibleSlipLimitState {
                // Visibility is decided entirely by the connection, so this getter holds no state
                // of its own and is re-evaluated on each read.
                get {
                    return mConnection.IsActive(9);
                }
            }

            /// <summary>
            /// Property IDs in this group run one ahead of OrderIndex; for example, id 10 has
            /// OrderIndex 9. The PropertyVisible id below must equal this Property id.
            /// </summary>
            [Property(10, "LABEL_SER_00000078", typeof(ISStrings), OrderIndex = 9, Html = "SlipResistanceAllCodes", IsLeading = false)]
            public double FrictionCoefficient {
                get {
                    return mConnection.FrictionCoefficient;
                }
                // The early return skips the store and the notification when the value is
                // unchanged. This stops the editor from raising redundant change events when it
                // writes back the value it just read. The comparison on a double is exact, so even
                // a tiny difference counts as a change.
                set {
                    if (mConnection.FrictionCoefficient == value) return;
                    mConnection.FrictionCoefficient = value;
                    // Raised only after the connection holds the new value, so listeners that read
                    // properties in response see the updated state.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shares id 10 with FrictionCoefficient above. If one id is changed and the other is
            /// not, the field loses its visibility rule.
            /// </summary>
            [PropertyVisible(10)]
            public bool IsVisibleFrictionCoefficient
            {
                get {
                    return mConnection.IsActive(10);
                }
            }

            /// <summary>
            /// The value is stored on the connection and not in this view model, so the zone holds
            /// no copy that could go stale.
            /// </summary>
            [Property(11, "LABEL_SER_0000017C", typeof(ISStrings), OrderIndex = 10, Html = "ContAngles", IsLeading = false)]
            public bool Continuous {
                get {
                    return mConnection.Continuous;
                }
                // Same guard-then-notify pattern as the other setters: no write and no
                // notification when the value is unchanged.
                set {
                    if (mConnection.Continuous == value) return;
                    mConnection.Continuous = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Returns the connection's active flag for id 11, the same id as Continuous above.
            /// </summary>
            [PropertyVisible(11)]
            public bool IsVisibleContinuous
            {
                get {
                    return mConnection.IsActive(11);
                }
            }

            /// <summary>
            /// The right and left full end plate flags are separate ids, 12 and 13. Each can be
            /// shown, hidden and set independently of the other.
            /// </summary>
            [Property(12, "LABEL_SER_0000017D", typeof(ISStrings), OrderIndex = 11, Html = "BeamToColumnInterfaceConnector", IsLeading = false)]
            public bool HasFullEndPlateAtRightSide {
                get {
                    return mConnection.HasFullEndPlateAtRightSide;
                }
                set {
                    if (mConnection.HasFullEndPlateAtRightSide == value) return;
                    mConnection.HasFullEndPlateAtRightSide = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Id 12 here must match the Property id on HasFullEndPlateAtRightSide.
            /// </summary>
            [PropertyVisible(12)]
            public bool IsVisibleHasFullEndPlateAtRightSide
            {
                get {
                    return mConnection.IsActive(12);
                }
            }

            /// <summary>
            /// The mirror of the right-side flag, with the next id and OrderIndex in sequence.
            /// </summary>
            [Property(13, "LABEL_SER_0000017E", typeof(ISStrings), OrderIndex = 12, Html = "BeamToColumnInterfaceConnector", IsLeading = false)]
            public bool HasFullEndPlateAtLeftSide {
                get {
                    return mConnection.HasFullEndPlateAtLeftSide;
                }
                set {
                    if (mConnection.HasFullEndPlateAtLeftSide == value) return;
                    mConnection.HasFullEndPlateAtLeftSide = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(13)]
            public bool IsVisibleHasFullEndPlateAtLeftSide
            {
                get {
                    return mConnection.IsActive(13);
                }
            }
        }
        /// <summary>
        /// The last two arguments, 0 and 7, match the lowest and highest OrderIndex of the
        /// properties in this group. They would need to move together if a property is added or
        /// removed.
        /// </summary>
        [PropertyGroup("LABEL_SER_000001ED", typeof(ISStrings), 0, 7)]
        private class GPlateCBB_VM_Zone1 : RegionZoneViewModel {

            /// <summary>
            /// Each zone keeps its own reference to the connection that it reads from and writes
            /// to. This zone creates no copy of it.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Kept for the zone's lifetime. This zone does not read it after construction.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Stores the references and nothing else. This group has no section or material
            /// pickers, so it builds no article factories.
            /// </summary>
            public GPlateCBB_VM_Zone1(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
            }

            /// <summary>
            /// Returns true as soon as the first active id is found. For example, if only id 20 is
            /// active, the loop checks ids 14 to 19, then returns true at 20. If every check fails,
            /// it returns false and the group can be hidden.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These codes must be the same as the Property IDs declared in this group. The
                // group is shown while at least one of its fields is active, and hidden when none
                // are.
                int[] aHides = new int[] {14, 15, 16, 17, 18, 19, 20, 21};
                // The ids are checked in array order. Order affects only how soon the loop can
                // stop, not the result.
                foreach (int aCode in aHides)
                {
                    if (this.mConnection.IsActive(aCode)) return true;
                }
                return false;
            }

            /// <summary>
            /// IsLeading is true for the member-presence flags, ids 14 to 19, and false for
            /// AlignBeams and GussetCleatAssembly below.
            /// </summary>
            [Property(14, "LABEL_SER_0000000D", typeof(ISStrings), OrderIndex = 0, Html = "GussetCBBMembers", IsLeading = true)]
            public bool HasRightBeam {
                get {
                    return mConnection.HasRightBeam;
                }
                set {
                    if (mConnection.HasRightBeam == value) return;
                    mConnection.HasRightBeam = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(14)]
            public bool IsVisibleHasRightBeam
            {
                get {
                    return mConnection.IsActive(14);
                }
            }

            /// <summary>
            /// Follows the same pattern as HasRightBeam, with the next id and OrderIndex, so the
            /// two stay one step apart.
            /// </summary>
            [Property(15, "LABEL_SER_0000000E", typeof(ISStrings), OrderIndex = 1, Html = "GussetCBBMembers", IsLeading = true)]
            public bool HasLeftBeam {
                get {
                    return mConnection.HasLeftBeam;
                }
                set {
                    if (mConnection.HasLeftBeam == value) return;
                    mConnection.HasLeftBeam = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(15)]
            public bool IsVisibleHasLeftBeam
            {
                get {
                    return mConnection.IsActive(15);
                }
            }

            /// <summary>
            /// The four brace flags, ids 16 to 19, share one Html topic with the two beam flags in
            /// this group.
            /// </summary>
            [Property(16, "LABEL_SER_0000017F", typeof(ISStrings), OrderIndex = 2, Html = "GussetCBBMembers", IsLeading = true)]
            public bool HasURBrace {
                get {
                    return mConnection.HasURBrace;
                }
                set {
                    if (mConnection.HasURBrace == value) return;
                    mConnection.HasURBrace = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 16 comes only from the connection's active check.
            /// </summary>
            [PropertyVisible(16)]
            public bool IsVisibleHasURBrace
            {
                get {
                    return mConnection.IsActive(16);
                }
            }

            [Property(17, "LABEL_SER_00000180", typeof(ISStrings), OrderIndex = 3, Html = "GussetCBBMembers", IsLeading = true)]
            public bool HasULBrace {
                get {
                    return mConnection.HasULBrace;
                }
                set {
                    if (mConnection.HasULBrace == value) return;
                    mConnection.HasULBrace = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(17)]
            public bool IsVisibleHasULBrace
            {
                get {
                    return mConnection.IsActive(17);
                }
            }

            [Property(18, "LABEL_SER_00000181", typeof(ISStrings), OrderIndex = 4, Html = "GussetCBBMembers", IsLeading = true)]
            public bool HasLLBrace {
                get {
                    return mConnection.HasLLBrace;
                }
                set {
                    if (mConnection.HasLLBrace == value) return;
                    mConnection.HasLLBrace = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(18)]
            public bool IsVisibleHasLLBrace
            {
                get {
                    return mConnection.IsActive(18);
                }
            }

            [Property(19, "LABEL_SER_00000182", typeof(ISStrings), OrderIndex = 5, Html = "GussetCBBMembers", IsLeading = true)]
            public bool HasLRBrace {
                get {
                    return mConnection.HasLRBrace;
                }
                set {
                    if (mConnection.HasLRBrace == value) return;
                    mConnection.HasLRBrace = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(19)]
            public bool IsVisibleHasLRBrace
            {
                get {
                    return mConnection.IsActive(19);
                }
            }

            /// <summary>
            /// The id is 20 and the OrderIndex is 6. In this group, ids start at 14 for OrderIndex
            /// 0.
            /// </summary>
            [Property(20, "LABEL_SER_00000183", typeof(ISStrings), OrderIndex = 6, Html = "AlignBeamsEN", IsLeading = false)]
            public bool AlignBeams {
                get {
                    return mConnection.AlignBeams;
                }
                set {
                    if (mConnection.AlignBeams == value) return;
                    mConnection.AlignBeams = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(20)]
            public bool IsVisibleAlignBeams
            {
                get {
                    return mConnection.IsActive(20);
                }
            }

            /// <summary>
            /// This property has no Html value, unlike the others in the group.
            /// </summary>
            [Property(21, "LABEL_SER_00000184", typeof(ISStrings), OrderIndex = 7, IsLeading = false)]
            public bool GussetCleatAssembly {
                get {
                    return mConnection.GussetCleatAssembly;
                }
                set {
                    if (mConnection.GussetCleatAssembly == value) return;
                    mConnection.GussetCleatAssembly = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Id 21 is the last code in IsAnyDataActive's array above. Removing this property
            /// means removing 21 from that array as well.
            /// </summary>
            [PropertyVisible(21)]
            public bool IsVisibleGussetCleatAssembly
            {
                get {
                    return mConnection.IsActive(21);
                }
            }
        }
        /// <summary>
        /// The group range 0 to 4 matches the five OrderIndex values of the properties with ids 22
        /// to 26 below.
        /// </summary>
        [PropertyGroup("LABEL_SER_000000CC", typeof(ISStrings), 0, 4)]
        private class GPlateCBB_VM_Zone2 : RegionZoneViewModel {

            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// mDatabase must be assigned before the factories are built. Its Sections and
            /// Materials collections are read right away as constructor arguments and would throw
            /// if the field were still null.
            /// </summary>
            public GPlateCBB_VM_Zone2(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                mArticleFactoryColumn_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) => mDatabase.Sections[Item].Shape == SectionShapes.I || mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC || mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT);
                // Only materials of type Steel are offered. The database entry is looked up again
                // each time the predicate runs.
                mArticleFactoryColumn_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            /// <summary>
            /// Each field is assigned once, in the constructor, and reused for every request for
            /// choices.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryColumn_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryColumn_Material;

            public override bool IsAnyDataActive()
            {
                // These codes must be the same as the Property IDs 22 to 26 in this group. Keep
                // the two in step whenever a field is added or removed.
                int[] aHides = new int[] {22, 23, 24, 25, 26};
                // Returns at the first active id from 22 to 26. It returns false only when all
                // five are inactive.
                foreach (int aCode in aHides)
                {
                    if (this.mConnection.IsActive(aCode)) return true;
                }
                return false;
            }

            /// <summary>
            /// Supplies the selectable items for property id 22. The first attribute argument is
            /// the id that links this list to Column_Section.
            /// </summary>
            [PropertyArticleItemsValues(22, "LABEL_SER_00000061", typeof(ISStrings))]
            public NameImagePair[] Column_SectionArticleContent(string[] Criteria)
            {
                // A null criteria array asks for the unfiltered collection.
                if (Criteria == null)
                {
                    return this.mArticleFactoryColumn_Section.CreateCollection();
                }
                else
                {
                    // One criterion passes only the first element to the factory.
                    if (Criteria.Length <= 1)
                    {
                        return this.mArticleFactoryColumn_Section.CreateCollection(Criteria[0]);
                    }
                    else
                    {
                        // Two or more criteria pass only the first two. For example, a
                        // three-element array ignores its third entry.
                        return this.mArticleFactoryColumn_Section.CreateCollection(Criteria[0], Criteria[1]);
                    }
                }
            }

            /// <summary>
            /// The value is a section name string. The choices for it come from
            /// Column_SectionArticleContent, which is linked through id 22.
            /// </summary>
            [Property(22, "LABEL_SER_00000185", typeof(ISStrings), OrderIndex = 0, Html = "ColumnSection", IsLeading = true)]
            public string Column_Section {
                get {
                    return mConnection.Column_Section;
                }
                set {
                    if (mConnection.Column_Section == value) return;
                    mConnection.Column_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(22)]
            public bool IsVisibleColumn_Section
            {
                get {
                    return mConnection.IsActive(22);
                }
            }

            /// <summary>
            /// The same branching on the size of Criteria as the section list, but over the
            /// steel-only material factory.
            /// </summary>
            [PropertyArticleItemsValues(23, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] Column_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryColumn_Material.CreateCollection();
                }
                else
                {
                    if (Criteria.Length <= 1)
                    {
                        return this.mArticleFactoryColumn_Material.CreateCollection(Criteria[0]);
                    }
                    else
                    {
                        return this.mArticleFactoryColumn_Material.CreateCollection(Criteria[0], Criteria[1]);
                    }
                }
            }

            /// <summary>
            /// Linked to Column_MaterialArticleContent through id 23. It stores the chosen material
            /// name on the connection.
            /// </summary>
            [Property(23, "LABEL_SER_00000186", typeof(ISStrings), OrderIndex = 1, Html = "MaterialIS", IsLeading = true)]
            public string Column_Material {
                get {
                    return mConnection.Column_Material;
                }
                set {
                    if (mConnection.Column_Material == value) return;
                    mConnection.Column_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(23)]
            public bool IsVisibleColumn_Material
            {
                get {
                    return mConnection.IsActive(23);
                }
            }

            /// <summary>
            /// Exposed as an int so the editor can bind it to the dropdown keys in
            /// ColumnOrientationList.
            /// </summary>
            [Property(24, "LABEL_SER_00000187", typeof(ISStrings), OrderIndex = 2, Html = "WebPosAS", IsLeading = true)]
            public int ColumnOrientation {
                get {
                    // Converts the enum to its underlying integer, which matches the int keys
                    // built with (int)SupportOrientation in the list below.
                    return Convert.ToInt32(mConnection.ColumnOrientation);
                }
                set {
                    // The int is cast back to the enum before comparing and storing. A C# cast
                    // does not check that the number is a defined member.
                    if (mConnection.ColumnOrientation == (SupportOrientation)value) return;
                    mConnection.ColumnOrientation = (SupportOrientation)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new array is built on each read. Its two entries are Vertical and Horizontal, each
            /// keyed by its enum integer and labelled with a localized string.
            /// </summary>
            [PropertyValues(24)]
            public DisplayedKeyValuePair<int>[] ColumnOrientationList
            {
                get {
                    return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>((int)SupportOrientation.Vertical, ISStrings.DROPDOWN_SER_00000056), new DisplayedKeyValuePair<int>((int)SupportOrientation.Horizontal, ISStrings.DROPDOWN_SER_00000057)};
                }
            }

            [PropertyVisible(24)]
            public bool IsVisibleColumnOrientation
            {
                get {
                    return mConnection.IsActive(24);
                }
            }

            /// <summary>
            /// The value is a plain bool that passes straight through to IsColumnEnd on the
            /// connection.
            /// </summary>
            [Property(25, "LABEL_SER_000000DF", typeof(ISStrings), OrderIndex = 3, Html = "columnEnd", IsLeading = true)]
            public bool IsColumnEnd {
                get {
                    return mConnection.IsColumnEnd;
                }
                set {
                    if (mConnection.IsColumnEnd == value) return;
                    mConnection.IsColumnEnd = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(25)]
            public bool IsVisibleIsColumnEnd
            {
                get {
                    return mConnection.IsActive(25);
                }
            }

            /// <summary>
            /// Uses the same int-to-enum round trip as ColumnOrientation, here with
            /// BuiltUpIFlangePosition.
            /// </summary>
            [Property(26, "LABEL_SER_00000188", typeof(ISStrings), OrderIndex = 4, Html = "FlangePosition", IsLeading = true)]
            public int SupportingMemberFlangePosition {
                get {
                    return Convert.ToInt32(mConnection.SupportingMemberFlangePosition);
                }
                set {
                    // The int from the editor is compared as the enum, so a change is stored only
                    // when the enum value differs.
                    if (mConnection.SupportingMemberFlangePosition == (BuiltUpIFlangePosition)value) return;
                    mConnection.SupportingMemberFlangePosition = (BuiltUpIFlangePosition)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers Left and Right, keyed by their enum integers. RightBeamFlangePositionList in
            /// the next zone uses the same two options and labels.
            /// </summary>
            [PropertyValues(26)]
            public DisplayedKeyValuePair<int>[] SupportingMemberFlangePositionList
            {
                get {
                    return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.Left, ISStrings.DROPDOWN_SER_00000049), new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.Right, ISStrings.DROPDOWN_SER_0000004A)};
                }
            }

            [PropertyVisible(26)]
            public bool IsVisibleSupportingMemberFlangePosition
            {
                get {
                    return mConnection.IsActive(26);
                }
            }
        }
        /// <summary>
        /// Uses the same label resource as the column group, with a range of 0 to 2 that matches
        /// the three OrderIndex values below.
        /// </summary>
        [PropertyGroup("LABEL_SER_000000CC", typeof(ISStrings), 0, 2)]
        private class GPlateCBB_VM_Zone3 : RegionZoneViewModel {

            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Builds the beam factories after assigning mDatabase, for the same reason as the
            /// column zone.
            /// </summary>
            public GPlateCBB_VM_Zone3(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                mArticleFactoryRightBeam_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) => mDatabase.Sections[Item].Shape == SectionShapes.I);
                mArticleFactoryRightBeam_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            /// <summary>
            /// Created once per zone instance, so the right beam and left beam zones each hold
            /// their own factories.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryRightBeam_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRightBeam_Material;

            /// <summary>
            /// Returns true at the first active id among 27, 28 and 29, and false only if none is
            /// active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These codes cover the right beam section, material and flange position, IDs 27
                // to 29.
                int[] aHides = new int[] {27, 28, 29};
                foreach (int aCode in aHides)
                {
                    if (this.mConnection.IsActive(aCode)) return true;
                }
                return false;
            }

            /// <summary>
            /// Linked to RightBeam_Section through id 27. It branches on Criteria the same way as
            /// the column lists.
            /// </summary>
            [PropertyArticleItemsValues(27, "LABEL_SER_00000061", typeof(ISStrings))]
            public NameImagePair[] RightBeam_SectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryRightBeam_Section.CreateCollection();
                }
                else
                {
                    if (Criteria.Length <= 1)
                    {
                        return this.mArticleFactoryRightBeam_Section.CreateCollection(Criteria[0]);
                    }
                    else
                    {
                        return this.mArticleFactoryRightBeam_Section.CreateCollection(Criteria[0], Criteria[1]);
                    }
                }
            }

            /// <summary>
            /// Stores a section name that is expected to come from the I-shape list above.
            /// </summary>
            [Property(27, "LABEL_SER_00000021", typeof(ISStrings), OrderIndex = 0, Html = "StandardBeamSections", IsLeading = true)]
            public string RightBeam_Section {
                get {
                    return mConnection.RightBeam_Section;
                }
                set {
                    if (mConnection.RightBeam_Section == value) return;
                    mConnection.RightBeam_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(27)]
            public bool IsVisibleRightBeam_Section
            {
                get {
                    return mConnection.IsActive(27);
                }
            }

            [PropertyArticleItemsValues(28, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] RightBeam_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryRightBeam_Material.CreateCollection();
                }
                else
                {
                    if (Criteria.Length <= 1)
                    {
                        return this.mArticleFactoryRightBeam_Material.CreateCollection(Criteria[0]);
                    }
                    else
                    {
                        return this.mArticleFactoryRightBeam_Material.CreateCollection(Criteria[0], Criteria[1]);
                    }
                }
            }

            [Property(28, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 1, Html = "MaterialIS", IsLeading = true)]
            public string RightBeam_Material {
                get {
                    return mConnection.RightBeam_Material;
                }
                set {
                    if (mConnection.RightBeam_Material == value) return;
                    mConnection.RightBeam_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(28)]
            public bool IsVisibleRightBeam_Material
            {
                get {
                    return mConnection.IsActive(28);
                }
            }

            /// <summary>
            /// The id is 29 and the OrderIndex is 2, the last field in this group's 0 to 2 range.
            /// </summary>
            [Property(29, "LABEL_SER_000000B6", typeof(ISStrings), OrderIndex = 2, Html = "FlangePosition", IsLeading = true)]
            public int RightBeamFlangePosition {
                get {
                    return Convert.ToInt32(mConnection.RightBeamFlangePosition);
                }
                set {
                    if (mConnection.RightBeamFlangePosition == (BuiltUpIFlangePosition)value) return;
                    mConnection.RightBeamFlangePosition = (BuiltUpIFlangePosition)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new array is returned on each read, so callers cannot change a shared list.
            /// </summary>
            [PropertyValues(29)]
            public DisplayedKeyValuePair<int>[] RightBeamFlangePositionList
            {
                get {
                    return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.Left, ISStrings.DROPDOWN_SER_00000049), new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.Right, ISStrings.DROPDOWN_SER_0000004A)};
                }
            }

            [PropertyVisible(29)]
            public bool IsVisibleRightBeamFlangePosition
            {
                get {
                    return mConnection.IsActive(29);
                }
            }
        }
        [PropertyGroup("LABEL_SER_000000CC", typeof(ISStrings), 0, 2)]
        private partial class GPlateCBB_VM_Zone4 : RegionZoneViewModel {

            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// The left beam counterpart of the right beam zone. It uses the same I-shape section
            /// filter and steel material filter.
            /// </summary>
            public GPlateCBB_VM_Zone4(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                mArticleFactoryLeftBeam_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) => mDatabase.Sections[Item].Shape == SectionShapes.I);
                mArticleFactoryLeftBeam_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            /// <summary>
            /// Kept separately from the right beam zone's factories, although their filters are the
            /// same.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLeftBeam_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftBeam_Material;

            /// <summary>
            /// Checks ids 30 to 32 in order and returns at the first one the connection reports as
            /// active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] aHides = new int[] {30, 31, 32};
                foreach (int aCode in aHides)
                {
                    if (this.mConnection.IsActive(aCode)) return true;
                }
                // Reached only when all three ids are inactive, which lets the editor hide this
                // group.
                return false;
            }
        }
    }
}
