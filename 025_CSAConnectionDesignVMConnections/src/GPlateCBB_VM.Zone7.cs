/*
 * Exposes one zone of a gusset-plate connection's brace data to an attribute-driven property
 * editor, using IDs 54 through 66. Every property reads and writes straight through to the
 * connection object. A setter skips the write when the value is unchanged, and otherwise stores
 * the value and then raises a change notification. A paired IsVisible property asks the connection
 * whether the same ID is active. The section and material pickers take their candidate lists from
 * two article factories built in the constructor, which filter database entries by shape and by
 * material type. IsAnyDataActive reports whether any ID in the zone is active.
 */
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using Bentley.Structural.Units;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        /// <summary>
        /// The ranges 0 to 7 and 8 to 12 match the OrderIndex values given to the properties below:
        /// the first range covers section through LLBrace_dV, the second the work-point and gusset
        /// lengths. Changing an OrderIndex can therefore move a property between the two labelled
        /// groups.
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 7)]
        [PropertyGroup("LABEL_SER_00000067", typeof(CSAStrings), 8, 12)]
        private class GPlateCBB_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// All values live on the connection, and this class keeps no copy. Every getter and
            /// IsVisible check therefore reflects the connection's current state.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Supplies the Sections and Materials collections that both article factories
            /// enumerate and that their filter delegates look up by key.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Produces the selectable items for ID 54. Its filter is set once in the constructor,
            /// and only entries passing that filter can be listed.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Material;
            
            #region Constructor
            public GPlateCBB_VM_Zone7(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                
                // The filter gets an item key and looks it up in mDatabase.Sections again for each
                // comparison. A key passes when its shape is any of the nine listed, and Undefined
                // is one of them, so unclassified sections are offered as well.
                mArticleFactoryLLBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item)
                {
                    return mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC ||
                    mDatabase.Sections[Item].Shape == SectionShapes.Rectangular ||
                    mDatabase.Sections[Item].Shape == SectionShapes.C ||
                    mDatabase.Sections[Item].Shape == SectionShapes.T2L ||
                    mDatabase.Sections[Item].Shape == SectionShapes.I ||
                    mDatabase.Sections[Item].Shape == SectionShapes.T ||
                    mDatabase.Sections[Item].Shape == SectionShapes.Circular ||
                    mDatabase.Sections[Item].Shape == SectionShapes.L ||
                    mDatabase.Sections[Item].Shape == SectionShapes.Undefined;
                });
                // Only materials whose MaterialType is Steel reach the material list for ID 55.
                // Every other material type is filtered out.
                mArticleFactoryLLBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                });
                
            }

            /// <summary>
            /// Returns true at the first active ID and false only when none of the thirteen is
            /// active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These are exactly the IDs bound to the properties below. A property added to
                // this zone needs its ID added here, or the zone will not count it as active.
                int[] lIDs = { 54, 55, 56, 57, 58, 59, 60, 61, 62, 63, 64, 65, 66 };
                foreach (int lID in lIDs)
                {
                    if (mConnection.IsActive(lID))
                        return true;
                }
                return false;
            }
            #endregion
                      
          
            #region LLBrace
            #region LLBrace_Section
            [PropertyArticleItemsValues(54, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] LLBrace_SectionArticleContent(string[] Criteria)
            {
                // A null Criteria asks for the unfiltered collection. One element is passed as a
                // single criterion, and two or more pass only the first two, so any further
                // elements are ignored.
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Section.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// ID 54 ties this value to the article list above and to IsVisibleLLBrace_Section. The
            /// editor matches the three by that shared number.
            /// </summary>
            [Property(54, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string LLBrace_Section
            {
                get { return mConnection.LLBrace_Section; }
                set
                {
                    // Setting the current value again returns before the write, so no change
                    // notification is raised for a no-op edit.
                    if (mConnection.LLBrace_Section == value)
                        return;
                    mConnection.LLBrace_Section = value;
                    // The notification comes after the write, so anything re-read in response,
                    // including the IsVisible properties that query the connection, sees the
                    // stored value.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(54)]
            public bool IsVisibleLLBrace_Section
            {
                // Visibility is decided entirely by the connection for ID 54. This class holds no
                // flag of its own.
                get { return mConnection.IsActive(54); }
            }
            #endregion
            #region  LLBrace_Material
            [PropertyArticleItemsValues(55, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] LLBrace_MaterialArticleContent(string[] Criteria)
            {
                // Same criteria handling as the section list: null gives all steel materials, one
                // element gives one criterion, and two or more give the first two.
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bound to ID 55, which also names the material article list and
            /// IsVisibleLLBrace_Material.
            /// </summary>
            [Property(55, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = true)]
            public string LLBrace_Material
            {
                get { return mConnection.LLBrace_Material; }
                set
                {
                    // Unchanged values return early, so no change notification is raised.
                    if (mConnection.LLBrace_Material == value)
                        return;
                    mConnection.LLBrace_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(55)]
            public bool IsVisibleLLBrace_Material
            {
                get { return mConnection.IsActive(55); }
            }
            #endregion
            #region LLBrace_SlopeAngle
            /// <summary>
            /// A plain double with no QuantitySpecifications attribute, unlike the Quantity
            /// properties further down. The editor receives it as a bare number.
            /// </summary>
            [Property(56, "LABEL_SER_00000015", typeof(CSAStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double LLBrace_SlopeAngle
            {
                get { return mConnection.LLBrace_SlopeAngle; }
                set
                {
                    // This is an exact double comparison, so any difference at all, however small,
                    // counts as a change and triggers the write and notification.
                    if (mConnection.LLBrace_SlopeAngle == value)
                        return;
                    mConnection.LLBrace_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(56)]
            public bool IsVisibleLLBrace_SlopeAngle
            {
                get { return mConnection.IsActive(56); }
            }
            #endregion
            #region LLBrace_Rotation
            /// <summary>
            /// Builds a new five-entry array on every read. Keys 0 to 4 are the integers the editor
            /// hands back to LLBrace_Rotation.
            /// </summary>
            [PropertyValues(57)]
            public DisplayedKeyValuePair<int>[] LLBrace_RotationList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_SER_00000015),
                            new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_00000011),
                            new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_00000012),
                            new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_00000013),
                            new DisplayedKeyValuePair<int>(4, CSAStrings.DROPDOWN_SER_00000014)
                        };
                }
            }
            [Property(57, "LABEL_SER_00000079", typeof(CSAStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int LLBrace_Rotation
            {
                // Convert.ToInt32 on the enum yields its underlying integer, which the editor
                // matches against the keys in LLBrace_RotationList.
                get { return Convert.ToInt32(mConnection.LLBrace_Rotation); }
                set
                {
                    // Compares through the enum's underlying integer. For example, picking key 2
                    // stores (BraceRotationAngle)2 unless the connection already holds that value.
                    if ((int)mConnection.LLBrace_Rotation == value)
                        return;
                    mConnection.LLBrace_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(57)]
            public bool IsVisibleLLBrace_Rotation
            {
                get { return mConnection.IsActive(57); }
            }
            #endregion
            #region BraceOrientEN
            /// <summary>
            /// Bound to ID 58 even though the region is named BraceOrientEN. The editor links it by
            /// ID and attribute, not by the region name.
            /// </summary>
            [Property(58, "LABEL_SER_00000016", typeof(CSAStrings), OrderIndex = 4, Html = "BraceOrientEN", IsLeading = true)]
            public bool LLBrace_OSL
            {
                get { return mConnection.LLBrace_OSL; }
                set
                {
                    // Unchanged booleans return early, so toggling to the current state raises no
                    // notification.
                    if (mConnection.LLBrace_OSL == value)
                        return;
                    mConnection.LLBrace_OSL = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(58)]
            public bool IsVisibleLLBrace_OSL
            {
                get { return mConnection.IsActive(58); }
            }
            #endregion
            #region  LLBrace_LSOG
            /// <summary>
            /// Bound to ID 59 and stored directly on the connection's LLBrace_LSOG.
            /// </summary>
            [Property(59, "LABEL_SER_00000017", typeof(CSAStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public bool LLBrace_LSOG
            {
                get { return mConnection.LLBrace_LSOG; }
                set
                {
                    if (mConnection.LLBrace_LSOG == value)
                        return;
                    mConnection.LLBrace_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(59)]
            public bool IsVisibleLLBrace_LSOG
            {
                get { return mConnection.IsActive(59); }
            }
            #endregion
            #region LLBrace_Invert
            /// <summary>
            /// Carries no Html key, unlike its neighbours, so the editor gets only the label for
            /// this flag.
            /// </summary>
            [Property(60, "LABEL_SER_00000018", typeof(CSAStrings), OrderIndex = 6, IsLeading = true)]
            public bool LLBrace_Invert
            {
                get { return mConnection.LLBrace_Invert; }
                set
                {
                    if (mConnection.LLBrace_Invert == value)
                        return;
                    mConnection.LLBrace_Invert = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(60)]
            public bool IsVisibleLLBrace_Invert
            {
                get { return mConnection.IsActive(60); }
            }
            #endregion
            #region LLBrace_dV
            /// <summary>
            /// The last property of the first group, at OrderIndex 7. Its QuantitySpecifications
            /// string is "0 kn", while the lengths below use mm.
            /// </summary>
            [Property(61, "LABEL_SER_00000019", typeof(CSAStrings), OrderIndex = 7, Html = "VerForceEN", IsLeading = false)]
            [QuantitySpecifications("0 kn")]
            public Quantity LLBrace_dV
            {
                get { return mConnection.LLBrace_dV; }
                set
                {
                    // Uses the Quantity type's own equality operator to decide whether the edit
                    // changes anything.
                    if (mConnection.LLBrace_dV == value)
                        return;
                    mConnection.LLBrace_dV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(61)]
            public bool IsVisibleLLBrace_dV
            {
                get { return mConnection.IsActive(61); }
            }
            #endregion
            #region LLBrace_WP_x
            /// <summary>
            /// Shares the Html key "BraceDisplAS" with LLBrace_WP_y and opens the second group at
            /// OrderIndex 8.
            /// </summary>
            [Property(62, "LABEL_SER_0000001A", typeof(CSAStrings), OrderIndex = 8, Html = "BraceDisplAS", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Quantity LLBrace_WP_x
            {
                get { return mConnection.LLBrace_WP_x; }
                set
                {
                    // Equal quantities return early, so no change notification is raised.
                    if (mConnection.LLBrace_WP_x == value)
                        return;
                    mConnection.LLBrace_WP_x = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(62)]
            public bool IsVisibleLLBrace_WP_x
            {
                get { return mConnection.IsActive(62); }
            }
            #endregion
            #region LLBrace_WP_y
            /// <summary>
            /// The y counterpart of LLBrace_WP_x, with the same "0 mm" specification and Html key.
            /// </summary>
            [Property(63, "LABEL_SER_0000001B", typeof(CSAStrings), OrderIndex = 9, Html = "BraceDisplAS", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Quantity LLBrace_WP_y
            {
                get { return mConnection.LLBrace_WP_y; }
                set
                {
                    if (mConnection.LLBrace_WP_y == value)
                        return;
                    mConnection.LLBrace_WP_y = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(63)]
            public bool IsVisibleLLBrace_WP_y
            {
                get { return mConnection.IsActive(63); }
            }
            #endregion
            #region LLBrace_GussetPlate_Le
            /// <summary>
            /// The specification string here is "25 mm", while LeS and LeI below use "50 mm". All
            /// three share the Html key "GussetLAS".
            /// </summary>
            [Property(64, "LABEL_SER_0000001C", typeof(CSAStrings), OrderIndex = 10, Html = "GussetLAS", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity LLBrace_GussetPlate_Le
            {
                get { return mConnection.LLBrace_GussetPlate_Le; }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_Le == value)
                        return;
                    mConnection.LLBrace_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(64)]
            public bool IsVisibleLLBrace_GussetPlate_Le
            {
                get { return mConnection.IsActive(64); }
            }
            #endregion
            #region LLBrace_GussetPlate_LeS
            /// <summary>
            /// Bound to ID 65 with OrderIndex 11.
            /// </summary>
            [Property(65, "LABEL_SER_0000001D", typeof(CSAStrings), OrderIndex = 11, Html = "GussetLAS", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LLBrace_GussetPlate_LeS
            {
                get { return mConnection.LLBrace_GussetPlate_LeS; }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_LeS == value)
                        return;
                    mConnection.LLBrace_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(65)]
            public bool IsVisibleLLBrace_GussetPlate_LeS
            {
                get { return mConnection.IsActive(65); }
            }
            #endregion
            #region LLBrace_GussetPlate_LeI
            /// <summary>
            /// The final property, with ID 66 and OrderIndex 12. These close both the
            /// IsAnyDataActive list and the second property group's range.
            /// </summary>
            [Property(66, "LABEL_SER_0000001E", typeof(CSAStrings), OrderIndex = 12, Html = "GussetLAS", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LLBrace_GussetPlate_LeI
            {
                get { return mConnection.LLBrace_GussetPlate_LeI; }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_LeI == value)
                        return;
                    mConnection.LLBrace_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This is the last visibility check in the zone. It mirrors the connection's IsActive
            /// for 66, the highest ID counted by IsAnyDataActive.
            /// </summary>
            [PropertyVisible(66)]
            public bool IsVisibleLLBrace_GussetPlate_LeI
            {
                get { return mConnection.IsActive(66); }
            }
            #endregion
            #endregion
        }
    }
}
