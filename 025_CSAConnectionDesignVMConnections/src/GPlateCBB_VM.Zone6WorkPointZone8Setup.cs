/*
 * Each property passes UI edits straight through to the connection object. The getter reads the
 * matching field of mConnection. The setter ignores a value equal to the stored one; otherwise it
 * stores the value and then calls NotifyPropertiesChanged. Each IsVisible property asks
 * mConnection.IsActive with the same number that its Property attribute carries. Zone8 takes the
 * connection and database in its constructor and builds two filtered catalogue factories, one for
 * sections and one for materials. Their filter delegates look up each item by name in the
 * database. IsAnyDataActive walks a fixed ID list and stops at the first active ID.
 */
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone6 : RegionZoneViewModel
        {
            #region  ULBrace_Invert
            /// <summary>
            /// Zone6 is continued here. It holds ULBrace fields with IDs 47 to 53 and OrderIndex 6
            /// to 12, so the group ranges declared for Zone6 decide where these appear.
            /// </summary>
            [Property(47, "LABEL_SER_00000018", typeof(CSAStrings), OrderIndex = 6, IsLeading = true)]
            public bool ULBrace_Invert
            {
                // The getter holds no copy of its own, so a read always returns the connection's
                // current value, including a change made by other code.
                get { return mConnection.ULBrace_Invert; }
                set
                {
                    // An unchanged value returns early without notifying.
                    if (mConnection.ULBrace_Invert == value)
                        return;
                    // The value is stored before NotifyPropertiesChanged is called, so anything
                    // that reads the properties in response already sees the new value.
                    mConnection.ULBrace_Invert = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The number 47 here, in the Property attribute and in the IsActive call must all be
            /// the same, because that number is the only link between the field, its visibility and
            /// the connection's flag.
            /// </summary>
            [PropertyVisible(47)]
            public bool IsVisibleULBrace_Invert
            {
                // Visibility is computed on every read rather than cached, so a change in what the
                // connection considers active shows the next time this property is read.
                get { return mConnection.IsActive(47); }
            }
            #endregion
            #region ULBrace_dV
            /// <summary>
            /// Defaults to "0 kn", the same as the matching LLBrace force field.
            /// </summary>
            [Property(48, "LABEL_SER_00000019", typeof(CSAStrings), OrderIndex = 7, Html = "VerForceEN", IsLeading = false)]
            [QuantitySpecifications("0 kn")]
            public Quantity ULBrace_dV
            {
                get { return mConnection.ULBrace_dV; }
                set
                {
                    if (mConnection.ULBrace_dV == value)
                        return;
                    mConnection.ULBrace_dV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(48)]
            public bool IsVisibleULBrace_dV
            {
                get { return mConnection.IsActive(48); }
            }
            #endregion
            #region ULBrace_WP_x
            /// <summary>
            /// WP_x and WP_y share the same Html key and the same "0 mm" default. OrderIndex 8 and
            /// 9 place x directly before y.
            /// </summary>
            [Property(49, "LABEL_SER_0000001A", typeof(CSAStrings), OrderIndex = 8, Html = "BraceDisplAS", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Quantity ULBrace_WP_x
            {
                get { return mConnection.ULBrace_WP_x; }
                set
                {
                    if (mConnection.ULBrace_WP_x == value)
                        return;
                    mConnection.ULBrace_WP_x = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(49)]
            public bool IsVisibleULBrace_WP_x
            {
                get { return mConnection.IsActive(49); }
            }
            #endregion
            #region ULBrace_WP_y
            /// <summary>
            /// If this field is renumbered, the ID must change in Property, PropertyVisible and
            /// IsActive together, or the field will follow another field's visibility.
            /// </summary>
            [Property(50, "LABEL_SER_0000001B", typeof(CSAStrings), OrderIndex = 9, Html = "BraceDisplAS", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Quantity ULBrace_WP_y
            {
                get { return mConnection.ULBrace_WP_y; }
                set
                {
                    if (mConnection.ULBrace_WP_y == value)
                        return;
                    mConnection.ULBrace_WP_y = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(50)]
            public bool IsVisibleULBrace_WP_y
            {
                get { return mConnection.IsActive(50); }
            }
            #endregion
            #region ULBrace_GussetPlate_Le
            /// <summary>
            /// As in the other brace zones, Le defaults to 25 mm and LeS and LeI default to 50 mm.
            /// </summary>
            [Property(51, "LABEL_SER_0000001C", typeof(CSAStrings), OrderIndex = 10, Html = "GussetLAS", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity ULBrace_GussetPlate_Le
            {
                // Le, LeS and LeI all use the Html key "GussetLAS", so they share one help entry.
                // Only their captions and defaults differ.
                get { return mConnection.ULBrace_GussetPlate_Le; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_Le == value)
                        return;
                    mConnection.ULBrace_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(51)]
            public bool IsVisibleULBrace_GussetPlate_Le
            {
                get { return mConnection.IsActive(51); }
            }
            #endregion
            #region ULBrace_GussetPlate_LeS
            /// <summary>
            /// LeS is one OrderIndex after Le, and LeI is one after LeS, which keeps the three
            /// gusset lengths together at 10, 11 and 12.
            /// </summary>
            [Property(52, "LABEL_SER_0000001D", typeof(CSAStrings), OrderIndex = 11, Html = "GussetLAS", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity ULBrace_GussetPlate_LeS
            {
                get { return mConnection.ULBrace_GussetPlate_LeS; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_LeS == value)
                        return;
                    mConnection.ULBrace_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(52)]
            public bool IsVisibleULBrace_GussetPlate_LeS
            {
                get { return mConnection.IsActive(52); }
            }
            #endregion
            #region ULBrace_GussetPlate_LeI
            [Property(53, "LABEL_SER_0000001E", typeof(CSAStrings), OrderIndex = 12, Html = "GussetLAS", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity ULBrace_GussetPlate_LeI
            {
                get { return mConnection.ULBrace_GussetPlate_LeI; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_LeI == value)
                        return;
                    mConnection.ULBrace_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(53)]
            public bool IsVisibleULBrace_GussetPlate_LeI
            {
                // The check uses ID 53, the last of this part's block, which matches the Property
                // ID of LeI.
                get { return mConnection.IsActive(53); }
            }
            #endregion
        }

        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 7)]
        [PropertyGroup("LABEL_SER_00000067", typeof(CSAStrings), 8, 12)]
        private partial class GPlateCBB_VM_Zone8 : RegionZoneViewModel
        {
            /// <summary>
            /// Zone8 takes the next brace's ID block, 67 to 79. It has the same two property groups
            /// as Zone7, but no Property members are declared in this part.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// The database is kept as a field because the filter delegates run after construction
            /// and read mDatabase.Sections and mDatabase.Materials each time they test an item.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Each factory is created once in the constructor and reused, so its filter is fixed
            /// for the life of the zone.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Material;
            
            #region Constructor
            /// <summary>
            /// The parameters are stored before the factories are built, because both delegates
            /// capture mDatabase.
            /// </summary>
            public GPlateCBB_VM_Zone8(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                
                // The same allowed shape set as the other brace zones. Keep these lists matching
                // if a brace shape is added or removed.
                mArticleFactoryLRBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item)
                {
                    // Each comparison looks up mDatabase.Sections[Item] again, so one item can
                    // take up to nine lookups. A section passes if its shape is any of these nine
                    // values. Undefined is among them, so a section with no set shape is still
                    // offered.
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
                // Brace material is limited to steel.
                mArticleFactoryLRBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    // Only MaterialType Steel passes. Every other type is left out of the brace
                    // material list.
                    return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                });
                
            }

            /// <summary>
            /// Reports whether any field in this zone is active, checking IDs 67 to 79.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Must list the same IDs that this zone's Property attributes use, or the zone's
                // visibility will not track those fields.
                int[] lIDs = { 67, 68, 69, 70, 71, 72, 73, 74, 75, 76, 77, 78, 79 };
                // The order of the IDs does not change the result. For example, if only 79 is
                // active, all 13 IDs are checked and the method then returns true.
                foreach (int lID in lIDs)
                {
                    if (mConnection.IsActive(lID))
                        return true;
                }
                // The method reaches false only when none of 67 to 79 is active.
                return false;
            }
            #endregion
                                   
        }
    }
}
