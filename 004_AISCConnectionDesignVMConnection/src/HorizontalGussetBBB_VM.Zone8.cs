/*
 * Exposes the bolt settings for one zone of the horizontal gusset connection to a property editor.
 * Each property reads and writes straight through to the IHorizontalGussetBBB connection object
 * and keeps no copy of its own. Every editable property is tied by an integer ID to a
 * PropertyVisible getter that asks the connection's IsActive about that same ID. Enum-backed
 * properties also get a PropertyValues list of key and label pairs. Setters write only when the
 * value differs, then call NotifyPropertiesChanged. The file also adds one edge-distance property,
 * ID 136, to the partial zone class that comes before this one.
 */
namespace AISCConnectionDesignVM.Connections {
    using AISCConnectionDesign.Connections;
    using AISCConnectionDesign.LanguageStrings;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFrameworkVM;
    using ConnectionDesignFrameworkVM.Database;
    using General.Core;
    using General.DesktopControls.PropertyEditor;
    using SteelFrameConnectionElements;
    using System;

    /// <summary>
    /// Viewmodel of connection 'Horizontal Gusset plate connection with biaxial bracing'.
    /// </summary>
    public partial class HorizontalGussetBBB_VM : IConnectionViewModel {
        #region hidden classes
        #region Zone ViewModel classes
        private partial class HorizontalGussetBBB_VM_Zone7 : RegionZoneViewModel {
            /// <summary>
            /// ID 136 here must match the PropertyVisible ID below. The getter returns the
            /// connection's current value on every read, so nothing in the view model can go stale.
            /// </summary>
            [Property(136, "LABEL_MAR_00000024", typeof(AISCStrings), OrderIndex = 49, IsLeading = false, Html = "BoltsGroup")]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity FrontBeamToGussetLeH {
                get {
                    return mConnection.FrontBeamToGussetLeH;
                }
                set {
                    // Assigning the value already held returns at once, so NotifyPropertiesChanged
                    // fires only when the connection really changes.
                    if (mConnection.FrontBeamToGussetLeH == value)
                        return;
                    mConnection.FrontBeamToGussetLeH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(136)]
            public bool IsVisibleFrontBeamToGussetLeH {
                // Visibility is decided by the connection through IsActive with the same id, 136,
                // as the Property attribute. Both IDs must be kept in step.
                get { return mConnection.IsActive(136); }
            }
        }
        #endregion

        #region Zone ViewModel classes
        /// <summary>
        /// The properties in this group carry OrderIndex 0 to 10 against IDs 137 to 147, each ID
        /// one above the last, in the same order.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 10)]
        private class HorizontalGussetBBB_VM_Zone8 : RegionZoneViewModel {
            /// <summary>
            /// Connection and database are set only in the constructor and never reassigned. Every
            /// property in the zone reads and writes through mConnection.
            /// </summary>
            private readonly IHorizontalGussetBBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Built once per zone instance from the database's bolt collection, then reused by
            /// every call to FrontRightBraceBoltsArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryFrontRightBraceBolts;

            /// <summary>
            /// Neither argument is checked. A null Database fails at once when mDatabase.Bolts is
            /// read. A null Connection fails only at the first property access.
            /// </summary>
            public HorizontalGussetBBB_VM_Zone8(IHorizontalGussetBBB Connection, IConnectionDatabase Database) {
                mConnection = Connection;
                mDatabase = Database;
                mArticleFactoryFrontRightBraceBolts = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }

            /// <summary>
            /// True if any of the IDs 137 to 147 is active, which are the IDs of every property in
            /// this zone. A property added here with a new id must be added to this list, or the
            /// zone can report no active data while that property still applies.
            /// </summary>
            public override bool IsAnyDataActive() {
                // Returns at the first active ID, so if 137 is active the other ten are never
                // queried. A result of false needs all eleven checks.
                foreach (int i in new int[] { 137, 138, 139, 140, 141, 142, 143, 144, 145, 146, 147 })
                    if (mConnection.IsActive(i))
                        return true;
                return false;
            }

            /// <summary>
            /// ID 137 ties these choices to the FrontRightBraceBolts property, which stores the
            /// chosen bolt as a string.
            /// </summary>
            [PropertyArticleItemsValues(137, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] FrontRightBraceBoltsArticleContent(string[] Criteria) {
                // A null or empty Criteria gives the unfiltered collection, and exactly one entry
                // passes Criteria[0]. Two or more entries pass only the first two and ignore the
                // rest, so {"a","b","c"} behaves like {"a","b"}.
                if (Criteria == null || Criteria.Length == 0)
                    return mArticleFactoryFrontRightBraceBolts.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryFrontRightBraceBolts.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryFrontRightBraceBolts.CreateCollection(Criteria[0], Criteria[1]);
            }

            [Property(137, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 0, IsLeading = false, Html = "Bolt")]
            public string FrontRightBraceBolts {
                get {
                    return mConnection.FrontRightBraceBolts;
                }
                set {
                    // String == compares by value and is case-sensitive, so a name that differs
                    // only in letter case counts as a change and is written.
                    if (mConnection.FrontRightBraceBolts == value)
                        return;
                    mConnection.FrontRightBraceBolts = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(137)]
            public bool IsVisibleFrontRightBraceBolts {
                get { return mConnection.IsActive(137); }
            }

            [Property(138, "LABEL_SER_0000000A", typeof(AISCStrings), OrderIndex = 1, IsLeading = false, Html = "HoleSlotAllCodes")]
            public int FrontRightBraceGussetHoleType {
                get {
                    // Convert.ToInt32 on the enum gives its underlying integer, which is the same
                    // number used as a key in FrontRightBraceGussetHoleTypeList.
                    return Convert.ToInt32(mConnection.FrontRightBraceGussetHoleType);
                }
                set {
                    if ((int)mConnection.FrontRightBraceGussetHoleType == value)
                        return;
                    // The int is cast straight to HoleTypes, so keys 0 to 3 in the list must equal
                    // the enum's integer values. Otherwise a chosen label would store a different
                    // hole type.
                    mConnection.FrontRightBraceGussetHoleType = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(138)]
            public DisplayedKeyValuePair<int>[] FrontRightBraceGussetHoleTypeList {
                // A new array is built on each read, with labels taken from AISCStrings at that
                // moment.
                get { return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                }; }
            }

            [PropertyVisible(138)]
            public bool IsVisibleFrontRightBraceGussetHoleType {
                get { return mConnection.IsActive(138); }
            }

            [Property(139, "LABEL_SER_0000000B", typeof(AISCStrings), OrderIndex = 2, IsLeading = false, Html = "HoleSlotAllCodes")]
            public int FrontRightBraceGussetSlotDirection {
                get {
                    // Same int conversion as the hole type getter, applied to SlotDirection, so
                    // keys 0 and 1 in the list below are compared against this number.
                    return Convert.ToInt32(mConnection.FrontRightBraceGussetSlotDirection);
                }
                set {
                    if ((int)mConnection.FrontRightBraceGussetSlotDirection == value)
                        return;
                    // The setter casts the int to SlotDirection with no mapping table, which is
                    // why the list keys must follow the enum.
                    mConnection.FrontRightBraceGussetSlotDirection = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(139)]
            public DisplayedKeyValuePair<int>[] FrontRightBraceGussetSlotDirectionList {
                get {
                    // Key 0 maps to string 83 and key 1 to string 82. Each key is the integer
                    // value of the SlotDirection it selects, so the order must follow the enum,
                    // not the string IDs.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }

            [PropertyVisible(139)]
            public bool IsVisibleFrontRightBraceGussetSlotDirection {
                get { return mConnection.IsActive(139); }
            }

            /// <summary>
            /// Brace-side counterpart of the gusset hole type, ID 140. It uses the same
            /// int-to-HoleTypes round trip, comparing the cast value so that an unchanged choice
            /// does not notify.
            /// </summary>
            [Property(140, "LABEL_SER_00000014", typeof(AISCStrings), OrderIndex = 3, IsLeading = false, Html = "HoleSlotAllCodes")]
            public int FrontRightBraceHoleType {
                get {
                    return Convert.ToInt32(mConnection.FrontRightBraceHoleType);
                }
                set {
                    if ((int)mConnection.FrontRightBraceHoleType == value)
                        return;
                    mConnection.FrontRightBraceHoleType = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(140)]
            public DisplayedKeyValuePair<int>[] FrontRightBraceHoleTypeList {
                // These are the same key and label pairs as FrontRightBraceGussetHoleTypeList.
                // Both lists cast into HoleTypes, so if that enum changes they must change
                // together.
                get { return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                }; }
            }

            [PropertyVisible(140)]
            public bool IsVisibleFrontRightBraceHoleType {
                get { return mConnection.IsActive(140); }
            }

            [Property(141, "LABEL_SER_00000015", typeof(AISCStrings), OrderIndex = 4, IsLeading = false, Html = "HoleSlotAllCodes")]
            public int FrontRightBraceSlotDirection {
                get {
                    return Convert.ToInt32(mConnection.FrontRightBraceSlotDirection);
                }
                set {
                    if ((int)mConnection.FrontRightBraceSlotDirection == value)
                        return;
                    mConnection.FrontRightBraceSlotDirection = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(141)]
            public DisplayedKeyValuePair<int>[] FrontRightBraceSlotDirectionList {
                get {
                    // Mirrors the gusset slot direction list key for key, for the same enum-order
                    // reason.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }

            [PropertyVisible(141)]
            public bool IsVisibleFrontRightBraceSlotDirection {
                get { return mConnection.IsActive(141); }
            }

            /// <summary>
            /// The column count passes through as a plain int with no range check here, so zero or
            /// negative values reach the connection as given.
            /// </summary>
            [Property(142, "LABEL_JOA_00000029", typeof(AISCStrings), OrderIndex = 5, IsLeading = false, Html = "BoltsGroup")]
            public int FrontRightBraceNcols {
                get {
                    return mConnection.FrontRightBraceNcols;
                }
                set {
                    if (mConnection.FrontRightBraceNcols == value)
                        return;
                    mConnection.FrontRightBraceNcols = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(142)]
            public bool IsVisibleFrontRightBraceNcols {
                get { return mConnection.IsActive(142); }
            }

            /// <summary>
            /// The row count follows the same pass-through rule as the column count. The Ncols and
            /// Nrows properties are independent, and neither setter touches the other.
            /// </summary>
            [Property(143, "LABEL_JOA_0000002B", typeof(AISCStrings), OrderIndex = 6, IsLeading = false, Html = "BoltsGroup")]
            public int FrontRightBraceNrows {
                get {
                    return mConnection.FrontRightBraceNrows;
                }
                set {
                    if (mConnection.FrontRightBraceNrows == value)
                        return;
                    mConnection.FrontRightBraceNrows = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(143)]
            public bool IsVisibleFrontRightBraceNrows {
                get { return mConnection.IsActive(143); }
            }

            /// <summary>
            /// Spacing and edge values are Quantity objects passed to the connection without any
            /// unit conversion in this class. Equality uses the Quantity == operator.
            /// </summary>
            [Property(144, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 7, IsLeading = false, Html = "BoltsGroup")]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity FrontRightBraceSpaV {
                get {
                    return mConnection.FrontRightBraceSpaV;
                }
                set {
                    if (mConnection.FrontRightBraceSpaV == value)
                        return;
                    mConnection.FrontRightBraceSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(144)]
            public bool IsVisibleFrontRightBraceSpaV {
                get { return mConnection.IsActive(144); }
            }

            /// <summary>
            /// Horizontal spacing sits at ID 145 beside the vertical one at 144. Each has its own
            /// IsActive check, so either can be hidden alone.
            /// </summary>
            [Property(145, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 8, IsLeading = false, Html = "BoltsGroup")]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity FrontRightBraceSpaH {
                get {
                    return mConnection.FrontRightBraceSpaH;
                }
                set {
                    if (mConnection.FrontRightBraceSpaH == value)
                        return;
                    mConnection.FrontRightBraceSpaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(145)]
            public bool IsVisibleFrontRightBraceSpaH {
                get { return mConnection.IsActive(145); }
            }

            /// <summary>
            /// The vertical edge distance at ID 146 follows the same read-through and
            /// compare-before-write pattern as the spacings.
            /// </summary>
            [Property(146, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 9, IsLeading = false, Html = "BoltsGroup")]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity FrontRightBraceLeV {
                get {
                    return mConnection.FrontRightBraceLeV;
                }
                set {
                    if (mConnection.FrontRightBraceLeV == value)
                        return;
                    mConnection.FrontRightBraceLeV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(146)]
            public bool IsVisibleFrontRightBraceLeV {
                get { return mConnection.IsActive(146); }
            }
            
            /// <summary>
            /// The horizontal edge distance takes the last OrderIndex, 10, so it is listed after
            /// the other ten properties of the zone.
            /// </summary>
            [Property(147, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 10, IsLeading = false, Html = "BoltsGroup")]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity FrontRightBraceLeH {
                get {
                    return mConnection.FrontRightBraceLeH;
                }
                set {
                    if (mConnection.FrontRightBraceLeH == value)
                        return;
                    mConnection.FrontRightBraceLeH = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// ID 147 is the highest value in the IsAnyDataActive list. A property added after it
            /// needs both a new ID there and a matching PropertyVisible getter.
            /// </summary>
            [PropertyVisible(147)]
            public bool IsVisibleFrontRightBraceLeH {
                get { return mConnection.IsActive(147); }
            }
        }
        #endregion
        #endregion
    }
}
