/*
 * Exposes two branch members of a gusset-plate connection as editable rows for a property editor,
 * with one nested zone class per branch. Each zone keeps the connection and database passed to its
 * constructor. Every getter reads straight from the connection, and every setter writes back to it
 * and calls NotifyPropertiesChanged only when the value actually differs. Whether each row is
 * visible, and whether a zone reports any data, both come from the connection's IsActive check on
 * numeric property IDs. Section and material pick lists come from article factories built over the
 * database and filtered to steel materials and a fixed set of section shapes. The two zones mirror
 * each other, with IDs shifted by 11: 48 to 58 in one zone and 59 onward in the other.
 */
namespace CSAConnectionDesignVM.Connections
{
    using General.Core;
    using General.DesktopControls.PropertyEditor;
    using global::CSAConnectionDesign.Connections;
    using global::CSAConnectionDesign.LanguageStrings;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFrameworkVM;
    using ConnectionDesignFrameworkVM.Database;
    using System;
    using System.Collections.Generic;
    using global::SteelFrameConnectionElements;
    using Bentley.Structural.Units;

    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone6 : RegionZoneViewModel
        {
            /// <summary>
            /// mDatabase must be assigned before the factories are built, because their
            /// constructors receive mDatabase.Sections and mDatabase.Materials. The filter
            /// delegates read the mDatabase field each time they run, so they look items up in this
            /// same database.
            /// </summary>
            public GussetPlateTGB_VM_Zone6(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                mArticleFactoryLLBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item)
                {
                    return (((mDatabase.Sections[Item].Shape == SectionShapes.SteelSection) || (mDatabase.Sections[Item].Shape == SectionShapes.C)) || ((mDatabase.Sections[Item].Shape == SectionShapes.C))) || ((((mDatabase.Sections[Item].Shape == SectionShapes.MC) || (mDatabase.Sections[Item].Shape == SectionShapes.HSS_ROUND)) || ((mDatabase.Sections[Item].Shape == SectionShapes.HSSSquare) || (mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT))) || (mDatabase.Sections[Item].Shape == SectionShapes.I)) || (mDatabase.Sections[Item].Shape == SectionShapes.L);
                });
                // Only materials whose MaterialType is Steel pass, so the material pick list
                // offers steel grades alone.
                mArticleFactoryLLBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
            }

            public override bool IsAnyDataActive()
            {
                // The zone counts as active when any of the IDs 48 to 58 is active on the
                // connection. These are the same IDs used by the Property and PropertyVisible
                // attributes below, so the list must change whenever a property id changes. The
                // loop returns on the first active id, and an empty list would give false.
                foreach (int i in new List<int> { 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58 })
                    if (mConnection.IsActive(i)) return true;
                // Reached only after every listed ID has been checked and found inactive, so the
                // zone reports that it has no active data.
                return false;
            }

            /// <summary>
            /// The attribute ties this list to property 48, the section row, so that row's picker
            /// is filled from the shape-filtered factory built in the constructor.
            /// </summary>
            [PropertyArticleItemsValues(48, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] LLBranch_SectionArticleContent(string[] Criteria)
            {
                // Null Criteria asks for the unfiltered collection, one entry passes a single
                // criterion, and two or more pass only the first two. Callers with no criteria
                // must pass null, because a zero-length array falls to the last branch and indexes
                // Criteria[0].
                if (Criteria == null)
                    return mArticleFactoryLLBranch_Section.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBranch_Section.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same branching as the section list, but tied to property 49 and drawing on the
            /// steel-only material factory.
            /// </summary>
            [PropertyArticleItemsValues(49, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] LLBranch_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBranch_Material.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBranch_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            #region LLBranch_Geometry_Group ##########################################################

            /// <summary>
            /// The section name is stored on the connection itself. OrderIndex 0 places it first
            /// among this zone's rows, and IsLeading is true for OrderIndex 0 to 6 here.
            /// </summary>
            [Property(48, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 0, Html = @"BracesSection", IsLeading = true)]
            public string LLBranch_Section
            {
                get
                {
                    return mConnection.LLBranch_Section;
                }
                set
                {
                    // Returning early on an equal value keeps a redundant write from raising a
                    // change notification, so rebinding the same value does not trigger a refresh.
                    if (mConnection.LLBranch_Section == value)
                        return;
                    mConnection.LLBranch_Section = value;
                    // The notification is raised only after the connection holds the new value, so
                    // anything reacting to it reads the updated state, including the
                    // IsActive-based visibility.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyVisible(48) pairs with Property(48). The row is shown while the connection
            /// reports ID 48 active, so changes on the connection can hide or reveal it.
            /// </summary>
            [PropertyVisible(48)]
            public bool IsVisibleLLBranch_Section
            {
                get
                {
                    return mConnection.IsActive(48);
                }
            }

            /// <summary>
            /// Holds a material name, which the editor fills from the list returned by
            /// LLBranch_MaterialArticleContent for ID 49.
            /// </summary>
            [Property(49, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, Html = @"MaterialCSA", IsLeading = true)]
            public string LLBranch_Material
            {
                get
                {
                    return mConnection.LLBranch_Material;
                }
                set
                {
                    if (mConnection.LLBranch_Material == value)
                        return;
                    mConnection.LLBranch_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(49)]
            public bool IsVisibleLLBranch_Material
            {
                get
                {
                    return mConnection.IsActive(49);
                }
            }

            /// <summary>
            /// The slope angle is a double compared with exact equality, so any numeric difference,
            /// however small, counts as a change and is written through.
            /// </summary>
            [Property(50, "LABEL_CAR_0000001F", typeof(CSAStrings), OrderIndex = 2, Html = @"SlopeAngleBraces", IsLeading = true)]
            public double LLBranch_SlopeAngle
            {
                get
                {
                    return mConnection.LLBranch_SlopeAngle;
                }
                set
                {
                    if (mConnection.LLBranch_SlopeAngle == value)
                        return;
                    mConnection.LLBranch_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(50)]
            public bool IsVisibleLLBranch_SlopeAngle
            {
                get
                {
                    return mConnection.IsActive(50);
                }
            }

            /// <summary>
            /// The editor works with an int, while the connection stores a BraceRotationAngle. The
            /// getter and setter convert between the two, using the enum's underlying value as the
            /// key.
            /// </summary>
            [Property(51, "LABEL_SER_00000079", typeof(CSAStrings), OrderIndex = 3, Html = @"MemberFlip", IsLeading = true)]
            public int LLBranch_Rotation
            {
                get
                {
                    // Convert.ToInt32 on the enum yields its underlying number. For example, a
                    // stored value whose underlying number is 3 comes back as 3, which matches key
                    // 3 in LLBranch_RotationList.
                    return Convert.ToInt32(mConnection.LLBranch_Rotation);
                }
                set
                {

                    // The current enum is cast to int so it can be compared directly with the int
                    // coming from the dropdown.
                    if ((int)mConnection.LLBranch_Rotation == value)
                        return;
                    // The int key is cast straight to the enum. Choosing the list entry with key 2
                    // stores (BraceRotationAngle)2.
                    mConnection.LLBranch_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(51) supplies the fixed choices for the rotation row: keys 0 to 4,
            /// each paired with a localized display string.
            /// </summary>
            [PropertyValues(51)]
            public DisplayedKeyValuePair<int>[] LLBranch_RotationList
            {
                get
                {
                    // A new array is built on every read, so callers get a fresh copy and the
                    // display strings are fetched from CSAStrings at read time.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_SER_00000015), new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_00000011), new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_00000012), new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_00000013), new DisplayedKeyValuePair<int>(4, CSAStrings.DROPDOWN_SER_00000014) };
                }
            }

            [PropertyVisible(51)]
            public bool IsVisibleLLBranch_Rotation
            {
                get
                {
                    return mConnection.IsActive(51);
                }
            }

            /// <summary>
            /// Boolean flag stored on the connection. The same early-return guard keeps an
            /// unchanged toggle from notifying.
            /// </summary>
            [Property(52, "LABEL_CAR_00000020", typeof(CSAStrings), OrderIndex = 4, Html = @"BracesRotation", IsLeading = true)]
            public bool LLBranch_OSL
            {
                get
                {
                    return mConnection.LLBranch_OSL;
                }
                set
                {
                    if (mConnection.LLBranch_OSL == value)
                        return;
                    mConnection.LLBranch_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(52)]
            public bool IsVisibleLLBranch_OSL
            {
                get
                {
                    return mConnection.IsActive(52);
                }
            }

            /// <summary>
            /// Another boolean option that is read from and written back to the connection in the
            /// same way.
            /// </summary>
            [Property(53, "LABEL_CAR_00000021", typeof(CSAStrings), OrderIndex = 5, Html = @"BraceLSOGEN", IsLeading = true)]
            public bool LLBranch_LSOG
            {
                get
                {
                    return mConnection.LLBranch_LSOG;
                }
                set
                {
                    if (mConnection.LLBranch_LSOG == value)
                        return;
                    mConnection.LLBranch_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(53)]
            public bool IsVisibleLLBranch_LSOG
            {
                get
                {
                    return mConnection.IsActive(53);
                }
            }

            /// <summary>
            /// The only row in this zone without an Html key. Apart from that it behaves like the
            /// other boolean rows.
            /// </summary>
            [Property(54, "LABEL_SER_00000018", typeof(CSAStrings), OrderIndex = 6, IsLeading = true)]
            public bool LLBranch_Invert
            {
                get
                {
                    return mConnection.LLBranch_Invert;
                }
                set
                {
                    if (mConnection.LLBranch_Invert == value)
                        return;
                    mConnection.LLBranch_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(54)]
            public bool IsVisibleLLBranch_Invert
            {
                get
                {
                    return mConnection.IsActive(54);
                }
            }

            /// <summary>
            /// OrderIndex 7 begins the rows with IsLeading false. These are the Quantity values,
            /// which carry a QuantitySpecifications string alongside the Property attribute.
            /// </summary>
            [Property(55, "LABEL_CAR_00000022", typeof(CSAStrings), OrderIndex = 7, Html = @"TGBGusset", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LLBranch_OffsetWP
            {
                get
                {
                    return mConnection.LLBranch_OffsetWP;
                }
                set
                {
                    // Quantity values are compared with the type's == operator before writing, so
                    // setting an equal quantity is skipped.
                    if (mConnection.LLBranch_OffsetWP == value)
                        return;
                    mConnection.LLBranch_OffsetWP = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(55)]
            public bool IsVisibleLLBranch_OffsetWP
            {
                get
                {
                    return mConnection.IsActive(55);
                }
            }

            /// <summary>
            /// Gusset-plate dimension for this branch. Like the other Quantity rows, it passes its
            /// value straight through to the connection.
            /// </summary>
            [Property(56, "LABEL_CAR_00000023", typeof(CSAStrings), OrderIndex = 8, Html = @"GussetL", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LLBranch_GussetPlate_Le
            {
                get
                {
                    return mConnection.LLBranch_GussetPlate_Le;
                }
                set
                {
                    if (mConnection.LLBranch_GussetPlate_Le == value)
                        return;
                    mConnection.LLBranch_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(56)]
            public bool IsVisibleLLBranch_GussetPlate_Le
            {
                get
                {
                    return mConnection.IsActive(56);
                }
            }

            /// <summary>
            /// Same pattern as LLBranch_GussetPlate_Le, for the value the connection keeps in
            /// LLBranch_GussetPlate_LeS, with ID 57.
            /// </summary>
            [Property(57, "LABEL_CAR_00000024", typeof(CSAStrings), OrderIndex = 9, Html = @"TGBGusset", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LLBranch_GussetPlate_LeS
            {
                get
                {
                    return mConnection.LLBranch_GussetPlate_LeS;
                }
                set
                {
                    if (mConnection.LLBranch_GussetPlate_LeS == value)
                        return;
                    mConnection.LLBranch_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(57)]
            public bool IsVisibleLLBranch_GussetPlate_LeS
            {
                get
                {
                    return mConnection.IsActive(57);
                }
            }

            /// <summary>
            /// Last row of this zone (ID 58, OrderIndex 10), closing the 48 to 58 range that
            /// IsAnyDataActive checks.
            /// </summary>
            [Property(58, "LABEL_CAR_00000025", typeof(CSAStrings), OrderIndex = 10, Html = @"TGBGusset", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LLBranch_GussetPlate_LeI
            {
                get
                {
                    return mConnection.LLBranch_GussetPlate_LeI;
                }
                set
                {
                    if (mConnection.LLBranch_GussetPlate_LeI == value)
                        return;
                    mConnection.LLBranch_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for ID 58, following the same IsActive rule as every other row.
            /// </summary>
            [PropertyVisible(58)]
            public bool IsVisibleLLBranch_GussetPlate_LeI
            {
                get
                {
                    return mConnection.IsActive(58);
                }
            }

            #endregion // LLBranch_Geometry_Group }
        }
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 6)]
        [PropertyGroup("LABEL_SER_00000067", typeof(CSAStrings), 7, 10)]
        private partial class GussetPlateTGB_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// Set only in the constructor. Every getter, setter, visibility check and
            /// IsAnyDataActive call goes through this connection. The two PropertyGroup ranges on
            /// this class, 0 to 6 and 7 to 10, line up with the rows' OrderIndex values.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            /// <summary>
            /// The database that supplies the section and material collections the two factories
            /// are built over.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Built once in the constructor and reused on every call to
            /// LBranch_SectionArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLBranch_Section;
            /// <summary>
            /// Built once in the constructor and reused on every call to
            /// LBranch_MaterialArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_Material;

            /// <summary>
            /// Mirrors the other zone's constructor: the connection and database are stored first,
            /// then both factories are created with identical filters.
            /// </summary>
            public GussetPlateTGB_VM_Zone7(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // Same shape test as the other branch, so both branches offer the same set of
                // section shapes.
                mArticleFactoryLBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item)
                {
                    return (((mDatabase.Sections[Item].Shape == SectionShapes.SteelSection) || (mDatabase.Sections[Item].Shape == SectionShapes.C)) || ((mDatabase.Sections[Item].Shape == SectionShapes.C))) || ((((mDatabase.Sections[Item].Shape == SectionShapes.MC) || (mDatabase.Sections[Item].Shape == SectionShapes.HSS_ROUND)) || ((mDatabase.Sections[Item].Shape == SectionShapes.HSSSquare) || (mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT))) || (mDatabase.Sections[Item].Shape == SectionShapes.I)) || (mDatabase.Sections[Item].Shape == SectionShapes.L);
                });
                // Restricts this branch's material list to steel, matching the other branch.
                mArticleFactoryLBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
            }

            /// <summary>
            /// Gives the zone-level answer used alongside the per-row IsVisible properties. The
            /// zone has active data when at least one of its IDs is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The zone counts as active when any of the IDs 59 to 69 is active on the
                // connection. These match the Property IDs of this zone. The loop returns on the
                // first active id.
                foreach (int i in new List<int> { 59, 60, 61, 62, 63, 64, 65, 66, 67, 68, 69 })
                    if (mConnection.IsActive(i)) return true;
                // Every ID in the list was inactive, so nothing in this zone is reported as
                // active.
                return false;
            }


            /// <summary>
            /// Feeds the picker for property 59. The label key is the same one used for ID 48 in
            /// the other zone.
            /// </summary>
            [PropertyArticleItemsValues(59, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] LBranch_SectionArticleContent(string[] Criteria)
            {
                // Null gives the full filtered list, a single entry passes one criterion, and a
                // longer array passes its first two entries. A zero-length array is not handled as
                // "no criteria", so callers should pass null instead.
                if (Criteria == null)
                    return mArticleFactoryLBranch_Section.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLBranch_Section.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Feeds the picker for property 60 from the steel-only material factory.
            /// </summary>
            [PropertyArticleItemsValues(60, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] LBranch_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLBranch_Material.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLBranch_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            #region LBranch_Geometry_Group ##########################################################

            /// <summary>
            /// First row of this zone. Its ID is 59, eleven above the matching LLBranch_Section
            /// (48).
            /// </summary>
            [Property(59, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 0, Html = @"BracesSection", IsLeading = true)]
            public string LBranch_Section
            {
                get
                {
                    return mConnection.LBranch_Section;
                }
                set
                {
                    if (mConnection.LBranch_Section == value)
                        return;
                    mConnection.LBranch_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(59)]
            public bool IsVisibleLBranch_Section
            {
                get
                {
                    return mConnection.IsActive(59);
                }
            }

            /// <summary>
            /// Material name for this branch, filled from LBranch_MaterialArticleContent.
            /// </summary>
            [Property(60, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, Html = @"MaterialCSA", IsLeading = true)]
            public string LBranch_Material
            {
                get
                {
                    return mConnection.LBranch_Material;
                }
                set
                {
                    if (mConnection.LBranch_Material == value)
                        return;
                    mConnection.LBranch_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(60)]
            public bool IsVisibleLBranch_Material
            {
                get
                {
                    return mConnection.IsActive(60);
                }
            }

            /// <summary>
            /// The double is compared exactly before writing, as in the other zone.
            /// </summary>
            [Property(61, "LABEL_CAR_0000001F", typeof(CSAStrings), OrderIndex = 2, Html = @"SlopeAngleBraces", IsLeading = true)]
            public double LBranch_SlopeAngle
            {
                get
                {
                    return mConnection.LBranch_SlopeAngle;
                }
                set
                {
                    if (mConnection.LBranch_SlopeAngle == value)
                        return;
                    mConnection.LBranch_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(61)]
            public bool IsVisibleLBranch_SlopeAngle
            {
                get
                {
                    return mConnection.IsActive(61);
                }
            }

            /// <summary>
            /// The int seen by the editor maps to BraceRotationAngle through its underlying value,
            /// and the choices come from LBranch_RotationList (ID 62).
            /// </summary>
            [Property(62, "LABEL_SER_00000079", typeof(CSAStrings), OrderIndex = 3, Html = @"MemberFlip", IsLeading = true)]
            public int LBranch_Rotation
            {
                get
                {
                    // Returns the enum's underlying number so that it matches the 0 to 4 keys
                    // offered by the list.
                    return Convert.ToInt32(mConnection.LBranch_Rotation);
                }
                set
                {

                    // The stored enum is cast to int so it compares with the incoming key. An
                    // equal key returns without notifying.
                    if ((int)mConnection.LBranch_Rotation == value)
                        return;
                    mConnection.LBranch_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The keys and display strings are the same as in LLBranch_RotationList, so both
            /// branches offer identical rotation choices.
            /// </summary>
            [PropertyValues(62)]
            public DisplayedKeyValuePair<int>[] LBranch_RotationList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_SER_00000015), new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_00000011), new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_00000012), new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_00000013), new DisplayedKeyValuePair<int>(4, CSAStrings.DROPDOWN_SER_00000014) };
                }
            }

            [PropertyVisible(62)]
            public bool IsVisibleLBranch_Rotation
            {
                get
                {
                    return mConnection.IsActive(62);
                }
            }

            /// <summary>
            /// Boolean flag for this branch, with ID 63 (52 + 11 in the other zone).
            /// </summary>
            [Property(63, "LABEL_CAR_00000020", typeof(CSAStrings), OrderIndex = 4, Html = @"BracesRotation", IsLeading = true)]
            public bool LBranch_OSL
            {
                get
                {
                    return mConnection.LBranch_OSL;
                }
                set
                {
                    if (mConnection.LBranch_OSL == value)
                        return;
                    mConnection.LBranch_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(63)]
            public bool IsVisibleLBranch_OSL
            {
                get
                {
                    return mConnection.IsActive(63);
                }
            }

            /// <summary>
            /// Boolean flag with ID 64, which shows or hides through IsVisibleLBranch_LSOG.
            /// </summary>
            [Property(64, "LABEL_CAR_00000021", typeof(CSAStrings), OrderIndex = 5, Html = @"BraceLSOGEN", IsLeading = true)]
            public bool LBranch_LSOG
            {
                get
                {
                    return mConnection.LBranch_LSOG;
                }
                set
                {
                    if (mConnection.LBranch_LSOG == value)
                        return;
                    mConnection.LBranch_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(64)]
            public bool IsVisibleLBranch_LSOG
            {
                get
                {
                    return mConnection.IsActive(64);
                }
            }

            /// <summary>
            /// Boolean with ID 65. As in the other zone, this row has no Html key.
            /// </summary>
            [Property(65, "LABEL_SER_00000018", typeof(CSAStrings), OrderIndex = 6, IsLeading = true)]
            public bool LBranch_Invert
            {
                get
                {
                    return mConnection.LBranch_Invert;
                }
                set
                {
                    if (mConnection.LBranch_Invert == value)
                        return;
                    mConnection.LBranch_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(65)]
            public bool IsVisibleLBranch_Invert
            {
                get
                {
                    return mConnection.IsActive(65);
                }
            }

            /// <summary>
            /// From OrderIndex 7 onward, IsLeading is false, which matches the second PropertyGroup
            /// range of 7 to 10.
            /// </summary>
            [Property(66, "LABEL_CAR_00000022", typeof(CSAStrings), OrderIndex = 7, Html = @"TGBGusset", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LBranch_OffsetWP
            {
                get
                {
                    return mConnection.LBranch_OffsetWP;
                }
                set
                {
                    if (mConnection.LBranch_OffsetWP == value)
                        return;
                    mConnection.LBranch_OffsetWP = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(66)]
            public bool IsVisibleLBranch_OffsetWP
            {
                get
                {
                    return mConnection.IsActive(66);
                }
            }

            /// <summary>
            /// Dimension row with ID 67 and OrderIndex 8, passed straight through to the connection
            /// like the other Quantity rows.
            /// </summary>
            [Property(67, "LABEL_CAR_00000023", typeof(CSAStrings), OrderIndex = 8, Html = @"GussetL", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LBranch_GussetPlate_Le
            {
                get
                {
                    return mConnection.LBranch_GussetPlate_Le;
                }
                set
                {
                    // The equality guard is kept here too, so writing back an equal quantity
                    // raises no notification.
                    if (mConnection.LBranch_GussetPlate_Le == value)
                        return;
                    mConnection.LBranch_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            #endregion // LBranch_Geometry_Group }
        }
    }
}
