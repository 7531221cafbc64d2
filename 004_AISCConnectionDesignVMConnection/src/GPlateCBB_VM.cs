/*
 * Exposes a GPlateCBB connection's brace inputs as nested zone view models that a property grid
 * builds from attributes. Each editable property carries a numeric ID, a label key and an
 * OrderIndex, and its getter reads straight from the IGPlateCBB instance held in mConnection. Each
 * setter writes only when the value differs and then calls NotifyPropertiesChanged. A companion
 * IsVisible property with the same ID shows the field only while mConnection.IsActive reports that
 * ID active, and IsAnyDataActive scans a zone's whole ID range the same way. Zones 6 and 7 also
 * build database-backed article lists so the section dropdown offers only certain shapes and the
 * material dropdown only steel.
 */
using System;
using System.Linq;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using General.ControlsBuilder;
using Bentley.Structural.Units;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// ViewModel class for GPlateCBB.
    /// </summary>
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        /// <summary>
        /// GUI zone 5
        /// </summary>
        private partial class GPlateCBB_VM_Zone5 : RegionZoneViewModel
        {
            // Brace on Upper Right

            [PropertyVisible(51)]
            public bool IsVisibleURBrace_Length
            {
                // Visibility is read from the connection's active flag for ID 51 on every get and
                // is never cached, so it changes as soon as the connection's state does.
                get { return mConnection.IsActive(51); }
            }

            /// <summary>
            /// ID 52 with OrderIndex 10 places this x offset first in the second property group.
            /// Zone 6 reuses the same label key and OrderIndex for its own brace, under ID 67.
            /// </summary>
            [Property(52, "LABEL_SCR_0000015E", typeof(AISCStrings), OrderIndex = 10, Html = "BraceDispl", IsLeading = false)]
            [QuantitySpecifications("0.00 in")]
            public Quantity URBrace_WP_x
            {
                // The getter holds no copy of its own, so the grid always shows whatever the
                // connection currently stores.
                get { return mConnection.URBrace_WP_x; }
                set
                {
                    // Returning early on an equal Quantity means that writing back an unchanged
                    // value raises no change notification.
                    if (mConnection.URBrace_WP_x == value) return;
                    mConnection.URBrace_WP_x = value;
                    // The notification comes after the assignment, so anything that re-reads
                    // properties in response, including the IsVisible flags, sees the new value.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(52)]
            public bool IsVisibleURBrace_WP_x
            {
                // Shown only while ID 52 is active on the connection.
                get { return mConnection.IsActive(52); }
            }

            [Property(53, "LABEL_SCR_0000015F", typeof(AISCStrings), OrderIndex = 11, Html = "BraceDispl", IsLeading = false)]
            [QuantitySpecifications("0.00 in")]
            public Quantity URBrace_WP_y
            {
                // The y offset pairs with the x offset above. It uses the same label pattern and
                // OrderIndex 11.
                get { return mConnection.URBrace_WP_y; }
                set
                {
                    // As with x, an unchanged value skips both the write and the notification.
                    if (mConnection.URBrace_WP_y == value) return;
                    mConnection.URBrace_WP_y = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(53)]
            public bool IsVisibleURBrace_WP_y
            {
                get { return mConnection.IsActive(53); }
            }

            /// <summary>
            /// Le, LeS and LeI are declared here with IDs 55, 56 and then 54. The grid orders them
            /// by OrderIndex, 12 to 14, not by where they appear in the source.
            /// </summary>
            [Property(55, "LABEL_SCR_0000028E", typeof(AISCStrings), OrderIndex = 13, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity URBrace_GussetPlate_LeS
            {
                // Reads through to the connection. LeS is the field at OrderIndex 13, between Le
                // and LeI.
                get { return mConnection.URBrace_GussetPlate_LeS; }
                set
                {
                    // An equal value returns here before the connection is touched.
                    if (mConnection.URBrace_GussetPlate_LeS == value) return;
                    mConnection.URBrace_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(55)]
            public bool IsVisibleURBrace_GussetPlate_LeS
            {
                // Follows the active flag for ID 55, which is the same ID given in the Property
                // attribute above.
                get { return mConnection.IsActive(55); }
            }

            [Property(56, "LABEL_SCR_0000028F", typeof(AISCStrings), OrderIndex = 14, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity URBrace_GussetPlate_LeI
            {
                // LeI takes ID 56 but sits last in the grid because of OrderIndex 14.
                get { return mConnection.URBrace_GussetPlate_LeI; }
                set
                {
                    // Same compare-then-write rule as the other quantity setters.
                    if (mConnection.URBrace_GussetPlate_LeI == value) return;
                    mConnection.URBrace_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(56)]
            public bool IsVisibleURBrace_GussetPlate_LeI
            {
                get { return mConnection.IsActive(56); }
            }

            /// <summary>
            /// Declared last in this zone, but ID 54 and OrderIndex 12 put Le ahead of LeS and LeI
            /// in the grid.
            /// </summary>
            [Property(54, "LABEL_SCR_00000160", typeof(AISCStrings), OrderIndex = 12, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public Quantity URBrace_GussetPlate_Le
            {
                get { return mConnection.URBrace_GussetPlate_Le; }
                set
                {
                    // For example, re-entering the value Le already holds returns here and fires
                    // no notification.
                    if (mConnection.URBrace_GussetPlate_Le == value) return;
                    mConnection.URBrace_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(54)]
            public bool IsVisibleURBrace_GussetPlate_Le
            {
                // Visibility of Le depends only on ID 54, independent of the flags for 55 and 56.
                get { return mConnection.IsActive(54); }
            }
        }
            

        /// <summary>
        /// GUI zone 6
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 9)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 10, 14)]
        private class GPlateCBB_VM_Zone6 : RegionZoneViewModel
        {
            /// <summary>
            /// Both fields are set once, in the constructor. Every property getter, setter and
            /// visibility check in this zone goes through mConnection.
            /// </summary>
            private readonly IGPlateCBB mConnection;    // Connection to show GUI for
            /// <summary>
            /// Besides the constructor, the factory filter lambdas read this field each time they
            /// test an item, because they capture the instance rather than a copy of the
            /// collections.
            /// </summary>
            private readonly IConnectionDatabase mDatabase; // Database to retrieve information from

            // Article collection factories

            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Section;
            /// <summary>
            /// The factories are kept as fields so that every dropdown request reuses the same
            /// filter instead of building it again.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Material;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="Connection">Connection to show GUI for</param>
            /// <param name="Database">Database to retrieve information from</param>
            public GPlateCBB_VM_Zone6(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // Both assignments must come before the factories are built, because the factory
                // constructors read mDatabase.Sections and mDatabase.Materials straight away.
                mConnection = Connection;
                mDatabase = Database;

                // The filter looks up each item key in mDatabase.Sections and accepts eight
                // distinct shapes: I, T, HSS_RECT, HSS_CIRC, T2L, C, L and I2C. Any other shape is
                // left out of the list. The inner parentheses do not change the result, since
                // every test is joined by OR.
                mArticleFactoryULBrace_Section =
                    new ArticleCollectionFactory<Section, SectionFilter>(
                        mDatabase.Sections,
                        Item => (mDatabase.Sections[Item].Shape == SectionShapes.I || mDatabase.Sections[Item].Shape == SectionShapes.T || mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT || mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC ||
(mDatabase.Sections[Item].Shape == SectionShapes.T2L || mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC || mDatabase.Sections[Item].Shape == SectionShapes.C || mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.I2C)));

                // Only materials whose MaterialType is Steel pass, so the material dropdown lists
                // steel entries only.
                mArticleFactoryULBrace_Material =
                    new ArticleCollectionFactory<Material, MaterialFilter>(
                        mDatabase.Materials,
                        Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            /// <summary>
            /// Checks whether any data is active
            /// </summary>
            /// <returns>True - If any data is active; false otherwise</returns>
            public override bool IsAnyDataActive()
            {
                // These IDs must match the property IDs declared in this zone, 57 to 71. A
                // property added to the zone needs its id added here, or the zone can report
                // nothing active while that field is shown.
                foreach (int id in new int[] { 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67, 68, 69, 70, 71 })
                {
                    // The scan stops at the first active ID. The order of the array therefore only
                    // changes how many checks run, not the result.
                    if (mConnection.IsActive(id))
                        return true;
                }

                // This is reached only when none of the fifteen IDs is active, and the zone then
                // counts as empty.
                return false;
            }


            #region Properties for UI

            // Lists

            [PropertyArticleItemsValues(57, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_SectionArticleContent(string[] Criteria)
            {
                // Null criteria give the unfiltered collection, and one criterion goes to the
                // one-argument overload. Two or more criteria use only the first two, so a third
                // entry is ignored. An empty array falls to the last branch, where indexing
                // Criteria[0] throws IndexOutOfRangeException.
                if (Criteria == null)
                    return mArticleFactoryULBrace_Section.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Supplies the choices for the material property with the same ID 58, drawn from the
            /// steel-only factory.
            /// </summary>
            [PropertyArticleItemsValues(58, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_MaterialArticleContent(string[] Criteria)
            {
                // Dispatches on Criteria exactly as the section list does: null, one criterion, or
                // the first two.
                if (Criteria == null)
                    return mArticleFactoryULBrace_Material.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            // Parameters

            [Property(57, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string ULBrace_Section
            {
                // The section is stored as a string. Its choices come from the article list
                // declared with the same ID 57.
                get { return mConnection.ULBrace_Section; }
                set
                {
                    // String equality compares contents, so selecting the section already stored
                    // raises no notification.
                    if (mConnection.ULBrace_Section == value) return;
                    mConnection.ULBrace_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(57)]
            public bool IsVisibleULBrace_Section
            {
                get { return mConnection.IsActive(57); }
            }

            [Property(58, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string ULBrace_Material
            {
                // The material is stored as a string, like the section, and is read directly from
                // the connection.
                get { return mConnection.ULBrace_Material; }
                set
                {
                    // The same compare-then-notify rule as the section setter applies.
                    if (mConnection.ULBrace_Material == value) return;
                    mConnection.ULBrace_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(58)]
            public bool IsVisibleULBrace_Material
            {
                get { return mConnection.IsActive(58); }
            }

            /// <summary>
            /// The slope angle is a plain double rather than a Quantity, so unlike the length and
            /// force fields it has no QuantitySpecifications.
            /// </summary>
            [Property(59, "LABEL_SCR_00000156", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double ULBrace_SlopeAngle
            {
                get { return mConnection.ULBrace_SlopeAngle; }
                set
                {
                    // This is exact double equality. A value that differs only in its last bit
                    // still counts as a change and triggers a notification.
                    if (mConnection.ULBrace_SlopeAngle == value) return;
                    mConnection.ULBrace_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(59)]
            public bool IsVisibleULBrace_SlopeAngle
            {
                get { return mConnection.IsActive(59); }
            }

            /// <summary>
            /// PropertyValues(60) ties this list to the rotation property below. Its keys 0 to 4
            /// are the ints that the setter casts to BraceRotationAngle.
            /// </summary>
            [PropertyValues(60)]
            public DisplayedKeyValuePair<int>[] ULBrace_RotationList
            {
                get
                {
                    // A new array is built on every get, and its display text is taken from
                    // AISCStrings at that moment.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000006E),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000006F),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000070),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000071),
                        new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_JOA_00000072)
                    };
                }
            }


            /// <summary>
            /// The rotation is exposed as an int so the grid can match it against the integer keys
            /// of ULBrace_RotationList.
            /// </summary>
            [Property(60, "LABEL_SCR_00000157", typeof(AISCStrings), OrderIndex = 3, Html = "BracesRotation", IsLeading = true)]
            public int ULBrace_Rotation
            {
                // Converts the stored enum to its int. For example, (BraceRotationAngle)2 is shown
                // as the entry with key 2.
                get { return Convert.ToInt32(mConnection.ULBrace_Rotation); }
                set
                {
                    // The comparison is done on the int, so choosing the entry that is already
                    // stored returns without notifying.
                    if ((int)mConnection.ULBrace_Rotation == value) return;
                    // The chosen key is stored as the enum value with the same number; for
                    // example, key 3 becomes (BraceRotationAngle)3.
                    mConnection.ULBrace_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(60)]
            public bool IsVisibleULBrace_Rotation
            {
                get { return mConnection.IsActive(60); }
            }
            
            /// <summary>
            /// DoubleSection, OSL, LSOG and Invert are bools and use the same compare-then-notify
            /// setter as the other fields.
            /// </summary>
            [Property(61, "LABEL_SCR_00000158", typeof(AISCStrings), OrderIndex = 4, Html = "BraceTDouble", IsLeading = false)]
            public bool ULBrace_DoubleSection
            {
                get { return mConnection.ULBrace_DoubleSection; }
                set
                {
                    if (mConnection.ULBrace_DoubleSection == value) return;
                    mConnection.ULBrace_DoubleSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(61)]
            public bool IsVisibleULBrace_DoubleSection
            {
                // Visible only while ID 61 is active.
                get { return mConnection.IsActive(61); }
            }

            [Property(62, "LABEL_SCR_00000159", typeof(AISCStrings), OrderIndex = 5, Html = "BraceOrient", IsLeading = true)]
            public bool ULBrace_OSL
            {
                get { return mConnection.ULBrace_OSL; }
                set
                {
                    // An unchanged bool returns early, so toggling a checkbox back to its stored
                    // state does not notify.
                    if (mConnection.ULBrace_OSL == value) return;
                    mConnection.ULBrace_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(62)]
            public bool IsVisibleULBrace_OSL
            {
                get { return mConnection.IsActive(62); }
            }

            /// <summary>
            /// The LSOG flag sits at OrderIndex 6, between OSL and Invert.
            /// </summary>
            [Property(63, "LABEL_SCR_0000015A", typeof(AISCStrings), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true)]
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

            [PropertyVisible(63)]
            public bool IsVisibleULBrace_LSOG
            {
                // Visibility follows ID 63 only.
                get { return mConnection.IsActive(63); }
            }

            /// <summary>
            /// Unlike its neighbours, this Property attribute sets no Html value.
            /// </summary>
            [Property(64, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 7, IsLeading = true)]
            public bool ULBrace_Invert
            {
                get { return mConnection.ULBrace_Invert; }
                set
                {
                    if (mConnection.ULBrace_Invert == value) return;
                    mConnection.ULBrace_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(64)]
            public bool IsVisibleULBrace_Invert
            {
                get { return mConnection.IsActive(64); }
            }

            /// <summary>
            /// Within OrderIndex 0 to 9, only dV and DoubleSection set IsLeading to false.
            /// </summary>
            [Property(65, "LABEL_SCR_0000015C", typeof(AISCStrings), OrderIndex = 8, Html = "VerForce", IsLeading = false)]
            [QuantitySpecifications("0 kp")]
            public Quantity ULBrace_dV
            {
                get { return mConnection.ULBrace_dV; }
                set
                {
                    // Quantity equality decides whether the write and the notification happen.
                    if (mConnection.ULBrace_dV == value) return;
                    mConnection.ULBrace_dV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(65)]
            public bool IsVisibleULBrace_dV
            {
                get { return mConnection.IsActive(65); }
            }

            /// <summary>
            /// OrderIndex 9 is the last index of the class's first PropertyGroup range, 0 to 9.
            /// WP_x at OrderIndex 10 opens the second range.
            /// </summary>
            [Property(66, "LABEL_SCR_0000015D", typeof(AISCStrings), OrderIndex = 9, Html = "MemberLength", IsLeading = true)]
            [QuantitySpecifications("10 ft")]
            public Quantity ULBrace_Length
            {
                get { return mConnection.ULBrace_Length; }
                set
                {
                    // An unchanged length skips the write.
                    if (mConnection.ULBrace_Length == value) return;
                    mConnection.ULBrace_Length = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(66)]
            public bool IsVisibleULBrace_Length
            {
                get { return mConnection.IsActive(66); }
            }

            /// <summary>
            /// Uses the same label key and OrderIndex as URBrace_WP_x in zone 5, but with ID 67
            /// instead of 52.
            /// </summary>
            [Property(67, "LABEL_SCR_0000015E", typeof(AISCStrings), OrderIndex = 10, Html = "BraceDispl", IsLeading = false)]
            [QuantitySpecifications("0.00 in")]
            public Quantity ULBrace_WP_x
            {
                get { return mConnection.ULBrace_WP_x; }
                set
                {
                    if (mConnection.ULBrace_WP_x == value) return;
                    mConnection.ULBrace_WP_x = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(67)]
            public bool IsVisibleULBrace_WP_x
            {
                get { return mConnection.IsActive(67); }
            }

            /// <summary>
            /// ID 68 pairs with WP_x at 67 and follows it at OrderIndex 11.
            /// </summary>
            [Property(68, "LABEL_SCR_0000015F", typeof(AISCStrings), OrderIndex = 11, Html = "BraceDispl", IsLeading = false)]
            [QuantitySpecifications("0.00 in")]
            public Quantity ULBrace_WP_y
            {
                get { return mConnection.ULBrace_WP_y; }
                set
                {
                    if (mConnection.ULBrace_WP_y == value) return;
                    mConnection.ULBrace_WP_y = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(68)]
            public bool IsVisibleULBrace_WP_y
            {
                get { return mConnection.IsActive(68); }
            }

            /// <summary>
            /// Here Le, LeS and LeI are declared in ID order, 69, 70 and 71, which matches their
            /// OrderIndex values 12 to 14.
            /// </summary>
            [Property(69, "LABEL_SCR_00000160", typeof(AISCStrings), OrderIndex = 12, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public Quantity ULBrace_GussetPlate_Le
            {
                get { return mConnection.ULBrace_GussetPlate_Le; }
                set
                {
                    // The early return on equality is the same as for the other gusset values.
                    if (mConnection.ULBrace_GussetPlate_Le == value) return;
                    mConnection.ULBrace_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(69)]
            public bool IsVisibleULBrace_GussetPlate_Le
            {
                get { return mConnection.IsActive(69); }
            }

            [Property(70, "LABEL_SCR_0000028E", typeof(AISCStrings), OrderIndex = 13, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity ULBrace_GussetPlate_LeS
            {
                // LeS reads through to the connection, just like the matching LeS property in zone
                // 5.
                get { return mConnection.ULBrace_GussetPlate_LeS; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_LeS == value) return;
                    mConnection.ULBrace_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(70)]
            public bool IsVisibleULBrace_GussetPlate_LeS
            {
                get { return mConnection.IsActive(70); }
            }

            /// <summary>
            /// OrderIndex 14 is the top of the second PropertyGroup range, 10 to 14.
            /// </summary>
            [Property(71, "LABEL_SCR_0000028F", typeof(AISCStrings), OrderIndex = 14, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity ULBrace_GussetPlate_LeI
            {
                get { return mConnection.ULBrace_GussetPlate_LeI; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_LeI == value) return;
                    mConnection.ULBrace_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(71)]
            public bool IsVisibleULBrace_GussetPlate_LeI
            {
                // ID 71 closes the 57 to 71 range that IsAnyDataActive scans.
                get { return mConnection.IsActive(71); }
            }
           
            #endregion
        }

        /// <summary>
        /// GUI zone 7
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 9)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 10, 14)]
        private partial class GPlateCBB_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// Zone 7 has the same connection and database pair as zone 6, and its property IDs are
            /// offset by 15, from 72 to 86.
            /// </summary>
            private readonly IGPlateCBB mConnection;    // Connection to show GUI for
            /// <summary>
            /// The filter lambdas below read this field every time the factories test an item.
            /// </summary>
            private readonly IConnectionDatabase mDatabase; // Database to retrieve information from

            // Article collection factories

            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_Section;
            /// <summary>
            /// These factories use the same filters as zone 6 but are separate instances, so each
            /// zone owns its own factories.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Material;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="Connection">Connection to show GUI for</param>
            /// <param name="Database">Database to retrieve information from</param>
            public GPlateCBB_VM_Zone7(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // As in zone 6, both fields must be set first, because the factory constructors
                // below dereference mDatabase straight away.
                mConnection = Connection;
                mDatabase = Database;

                // Accepts the same eight section shapes as the zone 6 filter and excludes every
                // other shape.
                mArticleFactoryLLBrace_Section =
                    new ArticleCollectionFactory<Section, SectionFilter>(
                        mDatabase.Sections,
                        Item => (mDatabase.Sections[Item].Shape == SectionShapes.I || mDatabase.Sections[Item].Shape == SectionShapes.T || mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT || mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC ||
(mDatabase.Sections[Item].Shape == SectionShapes.T2L || mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC || mDatabase.Sections[Item].Shape == SectionShapes.C || mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.I2C)));

                // Only steel materials pass this filter, just as in zone 6.
                mArticleFactoryLLBrace_Material =
                    new ArticleCollectionFactory<Material, MaterialFilter>(
                        mDatabase.Materials,
                        Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            /// <summary>
            /// Checks whether any data is active
            /// </summary>
            /// <returns>True - If any data is active; false otherwise</returns>
            public override bool IsAnyDataActive()
            {
                // The fifteen IDs, 72 to 86, continue directly on from zone 6's range of 57 to 71.
                foreach (int id in new int[] { 72, 73, 74, 75, 76, 77, 78, 79, 80, 81, 82, 83, 84, 85, 86 })
                {
                    // Returns as soon as any one ID in the range is active.
                    if (mConnection.IsActive(id))
                        return true;
                }

                // Reaching this line means none of the fifteen IDs is active.
                return false;
            }
        }
    }
}
