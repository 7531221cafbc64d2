/*
 * Shows the LRBrace settings of an IGPlateCBB connection in the property editor, and builds the
 * section and material pick lists that two of those settings choose from. The constructor stores
 * the connection and the database, then creates two article factories, each with a fixed filter.
 * The two ArticleContent methods pass the editor's criteria on to those factories. Each parameter
 * property passes through to the member of the same name on mConnection, writing and calling
 * NotifyPropertiesChanged only when the value changes, and its IsVisible twin asks
 * mConnection.IsActive with the shared id. IsAnyDataActive reports whether any of this class's
 * ids, 81 to 95, is active.
 */
using System;
using System.Linq;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

using General.Core;
using General.DesktopControls.PropertyEditor;

using GBConnectionDesign.LanguageStrings;
using GBConnectionDesign.Connections;

using MaterialFilter = ConnectionDesignFramework.Database.MaterialFilter;

using SteelFrameConnectionElements;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using Bentley.Structural.Units;

namespace GBConnectionDesignVM.Connections
{
    partial class GPlateCBB_VM
    {
        /// <summary>
        /// The two ranges match the OrderIndex values used below: 0 to 9 covers LRBrace_Section
        /// through LRBrace_Length, and 10 to 14 covers LRBrace_WP_x through
        /// LRBrace_GussetPlate_LeI.
        /// </summary>
        [PropertyGroup("LABEL_RCL_0000006C", typeof(GBStrings), 0, 9)]
        [PropertyGroup("LABEL_RCL_000001C6", typeof(GBStrings), 10, 14)]
        class GPlateCBB_VM_Zone8 : RegionZoneViewModel
        {
            /// <summary>
            /// It is set once in the constructor; every getter, setter, visibility check and
            /// IsAnyDataActive goes through this instance.
            /// </summary>
            readonly IGPlateCBB mConnection;
            /// <summary>
            /// Besides feeding both factories, it is read again inside the filter lambdas, which
            /// index mDatabase.Sections and mDatabase.Materials each time a factory calls them.
            /// </summary>
            readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// These two factory fields are assigned only in the constructor; the ArticleContent
            /// methods use them afterwards.
            /// </summary>
            ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_Section;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Material;

            public GPlateCBB_VM_Zone8(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // An item passes only if its Shape, cast to int, is in the array, which holds each
                // value from 0 to 7 exactly once, so the order has no effect. For example, a shape
                // whose int value is 8 is left out. Item is used as the index into
                // mDatabase.Sections.
                mArticleFactoryLRBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>
                                                                (mDatabase.Sections, Item =>
                                                                                        new int[] { 0, 4, 5, 6, 3, 7, 1, 2 }.Contains((int)mDatabase.Sections[Item].Shape));
                // Only materials whose MaterialType is Steel pass this filter.
                mArticleFactoryLRBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>
                                                                (mDatabase.Materials, Item =>
                                                                                        mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            /// <summary>
            /// It returns true at the first id for which IsActive holds, and false only when none
            /// of the fifteen ids is active. The list matches the Property ids declared in this
            /// class exactly, so a field added here with a new id needs that id added to this list
            /// as well.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (int cid in new Int32[] { 81, 82, 83, 84, 85, 86, 87, 88, 89, 90, 91, 92, 93, 94, 95 }) 
                    if (mConnection.IsActive(cid)) return true;
                return false;
            }

            #region Article groups

            /// <summary>
            /// The shared id 81 links this item source to the LRBrace_Section property.
            /// </summary>
            [PropertyArticleItemsValues(81, "LABEL_RCL_00000041", typeof(GBStrings))]
            public NameImagePair[] LRBrace_SectionArticleContent(String[] Criteria)
            {
                // Null criteria call the factory with no argument. An array with one element
                // passes Criteria[0]. Two or more elements pass only the first two, so
                // {"a","b","c"} leads to CreateCollection("a","b").
                if (Criteria == null) return mArticleFactoryLRBrace_Section.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This follows the same criteria handling as the section list, but feeds property 82
            /// from the steel-only material factory.
            /// </summary>
            [PropertyArticleItemsValues(82, "LABEL_RCL_00000042", typeof(GBStrings))]
            public NameImagePair[] LRBrace_MaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_Material.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region Parameters

            /// <summary>
            /// This string shares id 81 with LRBrace_SectionArticleContent; the setter stores
            /// whatever string arrives without checking it against that list.
            /// </summary>
            [Property(81, "LABEL_RCL_0000001A", typeof(GBStrings), OrderIndex=0, Html = "ColumnGB", IsLeading = true)]
            public string LRBrace_Section
            {
                get { return mConnection.LRBrace_Section; }
                set
                {
                    if (mConnection.LRBrace_Section == value) return;
                    mConnection.LRBrace_Section = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(81)]
            public bool IsVisibleLRBrace_Section
            {
                get { return mConnection.IsActive(81); }
            }
            [Property(82, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex=1, Html = "Material", IsLeading = true)]
            public string LRBrace_Material
            {
                get { return mConnection.LRBrace_Material; }
                set
                {
                    if (mConnection.LRBrace_Material == value) return;
                    mConnection.LRBrace_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(82)]
            public bool IsVisibleLRBrace_Material
            {
                get { return mConnection.IsActive(82); }
            }
            /// <summary>
            /// The early return compares doubles with ==, so only a bit-identical value skips the
            /// write and the notification.
            /// </summary>
            [Property(83, "LABEL_RCL_0000018D", typeof(GBStrings), OrderIndex=2, Html = "SlopeAngle", IsLeading = true)]
            public double LRBrace_SlopeAngle
            {
                get { return mConnection.LRBrace_SlopeAngle; }
                set
                {
                    if (mConnection.LRBrace_SlopeAngle == value) return;
                    mConnection.LRBrace_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(83)]
            public bool IsVisibleLRBrace_SlopeAngle
            {
                get { return mConnection.IsActive(83); }
            }
            [Property(84, "LABEL_RCL_0000018E", typeof(GBStrings), OrderIndex = 3, Html = "BraceTRotation", IsLeading = true)]
            public Int32 LRBrace_Rotation
            {
                // The editor works with Int32 while the connection stores a BraceRotationAngle, so
                // the getter converts the enum with Convert.ToInt32.
                get { return Convert.ToInt32(mConnection.LRBrace_Rotation); }
                set
                {
                    // The comparison uses the int form of the stored enum. For example, if the
                    // editor picks key 3 while the stored value casts to 1, the setter stores
                    // (BraceRotationAngle)3 and calls NotifyPropertiesChanged.
                    if ((int)mConnection.LRBrace_Rotation == value) return;
                    mConnection.LRBrace_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(84)]
            public DisplayedKeyValuePair<Int32>[] LRBrace_RotationList
            {
                get
                {
                    // PropertyValues(84) ties this list to LRBrace_Rotation. Its keys 0 to 4 are
                    // the ints that the setter receives, and each read builds a new array.
                    return new DisplayedKeyValuePair<int>[]
                                        {
                                            new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_0000007B),
                                            new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_0000007C),
                                            new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000007D),
                                            new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000007E),
                                            new DisplayedKeyValuePair<int>(4, GBStrings.DROPDOWN_RCL_0000007F)
                                        };
                }
            }
            [PropertyVisible(84)]
            public bool IsVisibleLRBrace_Rotation
            {
                get { return mConnection.IsActive(84); }
            }
            /// <summary>
            /// This is the only field of this zone with OrderIndex below 5 that has IsLeading set
            /// to false.
            /// </summary>
            [Property(85, "LABEL_RCL_0000018F", typeof(GBStrings), OrderIndex=4, Html = "BraceTDouble", IsLeading = false)]
            public bool LRBrace_DoubleSection
            {
                get { return mConnection.LRBrace_DoubleSection; }
                set
                {
                    if (mConnection.LRBrace_DoubleSection == value) return;
                    mConnection.LRBrace_DoubleSection = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(85)]
            public bool IsVisibleLRBrace_DoubleSection
            {
                get { return mConnection.IsActive(85); }
            }
            /// <summary>
            /// IDs 86 to 95 use the same labels, Html keys and OrderIndex values as the lower-left
            /// fields 71 to 80; only the IDs and the connection members differ.
            /// </summary>
            [Property(86, "LABEL_RCL_00000190", typeof(GBStrings), OrderIndex=5, Html = "BraceOrient", IsLeading = true)]
            public bool LRBrace_OSL
            {
                // From here on, each getter passes the stored value through unchanged, just as the
                // fields for ids 81 to 85 do.
                get { return mConnection.LRBrace_OSL; }
                set
                {
                    if (mConnection.LRBrace_OSL == value) return;
                    mConnection.LRBrace_OSL = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(86)]
            public bool IsVisibleLRBrace_OSL
            {
                get { return mConnection.IsActive(86); }
            }
            [Property(87, "LABEL_RCL_00000191", typeof(GBStrings), OrderIndex=6, Html = "BraceLSOG", IsLeading = true)]
            public bool LRBrace_LSOG
            {
                get { return mConnection.LRBrace_LSOG; }
                set
                {
                    if (mConnection.LRBrace_LSOG == value) return;
                    mConnection.LRBrace_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(87)]
            public bool IsVisibleLRBrace_LSOG
            {
                get { return mConnection.IsActive(87); }
            }
            [Property(88, "LABEL_RCL_00000192", typeof(GBStrings), OrderIndex=7, IsLeading = true)]
            public bool LRBrace_Invert
            {
                get { return mConnection.LRBrace_Invert; }
                set
                {
                    if (mConnection.LRBrace_Invert == value) return;
                    mConnection.LRBrace_Invert = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(88)]
            public bool IsVisibleLRBrace_Invert
            {
                get { return mConnection.IsActive(88); }
            }
            /// <summary>
            /// As with the other Quantity fields, the early return relies on the == operator of
            /// Quantity.
            /// </summary>
            [Property(89, "LABEL_RCL_00000193", typeof(GBStrings), OrderIndex=8, Html = "VerForce", IsLeading = false)]
            [QuantitySpecifications("0 kp")]
            public Quantity LRBrace_dV
            {
                get { return mConnection.LRBrace_dV; }
                set
                {
                    if (mConnection.LRBrace_dV == value) return;
                    mConnection.LRBrace_dV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(89)]
            public bool IsVisibleLRBrace_dV
            {
                get { return mConnection.IsActive(89); }
            }
            /// <summary>
            /// Id 90, with OrderIndex 9, is the last field in the first PropertyGroup range.
            /// </summary>
            [Property(90, "LABEL_RCL_0000016C", typeof(GBStrings), OrderIndex = 9, Html = "MemberLength", IsLeading = true)]
            [QuantitySpecifications("3000 mm")]
            public Quantity LRBrace_Length
            {
                get { return mConnection.LRBrace_Length; }
                set
                {
                    if (mConnection.LRBrace_Length == value) return;
                    mConnection.LRBrace_Length = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(90)]
            public bool IsVisibleLRBrace_Length
            {
                get { return mConnection.IsActive(90); }
            }
            /// <summary>
            /// Ids 91 and 92 share the Html key "BraceDispl" and the specification "0.00 mm".
            /// </summary>
            [Property(91, "LABEL_RCL_00000194", typeof(GBStrings), OrderIndex = 10, Html = "BraceDispl", IsLeading = false)]
            [QuantitySpecifications("0.00 mm")]
            public Quantity LRBrace_WP_x
            {
                get { return mConnection.LRBrace_WP_x; }
                set
                {
                    if (mConnection.LRBrace_WP_x == value) return;
                    mConnection.LRBrace_WP_x = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(91)]
            public bool IsVisibleLRBrace_WP_x
            {
                get { return mConnection.IsActive(91); }
            }
            [Property(92, "LABEL_RCL_00000195", typeof(GBStrings), OrderIndex = 11, Html = "BraceDispl", IsLeading = false)]
            [QuantitySpecifications("0.00 mm")]
            public Quantity LRBrace_WP_y
            {
                get { return mConnection.LRBrace_WP_y; }
                set
                {
                    if (mConnection.LRBrace_WP_y == value) return;
                    mConnection.LRBrace_WP_y = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(92)]
            public bool IsVisibleLRBrace_WP_y
            {
                get { return mConnection.IsActive(92); }
            }
            /// <summary>
            /// Ids 93, 94 and 95 share the Html key "GussetL"; 93 has the specification "25 mm",
            /// while 94 and 95 have "50 mm".
            /// </summary>
            [Property(93, "LABEL_RCL_00000196", typeof(GBStrings), OrderIndex = 12, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity LRBrace_GussetPlate_Le
            {
                get { return mConnection.LRBrace_GussetPlate_Le; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_Le == value) return;
                    mConnection.LRBrace_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(93)]
            public bool IsVisibleLRBrace_GussetPlate_Le
            {
                get { return mConnection.IsActive(93); }
            }
            [Property(94, "LABEL_RCL_00000197", typeof(GBStrings), OrderIndex = 13, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LRBrace_GussetPlate_LeS
            {
                get { return mConnection.LRBrace_GussetPlate_LeS; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_LeS == value) return;
                    mConnection.LRBrace_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(94)]
            public bool IsVisibleLRBrace_GussetPlate_LeS
            {
                get { return mConnection.IsActive(94); }
            }
            [Property(95, "LABEL_RCL_00000198", typeof(GBStrings), OrderIndex = 14, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LRBrace_GussetPlate_LeI
            {
                get { return mConnection.LRBrace_GussetPlate_LeI; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_LeI == value) return;
                    mConnection.LRBrace_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(95)]
            public bool IsVisibleLRBrace_GussetPlate_LeI
            {
                // Id 95 is the last entry in the IsAnyDataActive list, so this field's visibility
                // also counts toward that check.
                get { return mConnection.IsActive(95); }
            }
            #endregion
        }
    }
}
