/*
 * Backs the connector-type zone in the property editor. The constructor keeps the connection and
 * database and builds one article collection factory for each article-backed field, adding filters
 * where needed: steel-only for the two material lists and L-shape-only for the angle list. Each
 * ArticleContent method, linked to a field id by PropertyArticleItemsValues, passes the caller's
 * criteria to its own factory and returns the items for that field's picker. IsAnyDataActive
 * checks ids 575 to 623 against the connection so the editor knows whether the zone has any live
 * field. LLColCnx_ClipType turns the connection's GussetConnectorType into an int for the editor
 * and back again.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using System;
using System.Linq;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using GBConnectionDesign.Connections;
using ConnectionDesignFramework.Model;
using GBConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM
    {

        #region Custom libreries declaration

        /// <summary>
        /// Zone21
        /// </summary>
		[PropertyGroup("LABEL_RCL_0000006C", typeof(GBStrings), 0, 1)]
        [PropertyGroup("LABEL_RCL_0000014E", typeof(GBStrings), 2, 16)]
        [PropertyGroup("LABEL_RCL_000001CA", typeof(GBStrings), 17, 18)]
        [PropertyGroup("LABEL_RCL_000001CB", typeof(GBStrings), 19, 22)]
        [PropertyGroup("LABEL_RCL_000001CC", typeof(GBStrings), 23, 35)]
        [PropertyGroup("LABEL_RCL_000001CD", typeof(GBStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone21 : RegionZoneViewModel
        {
            #region Private fields

            /// <summary>
            /// Set only in the constructor and shared by IsAnyDataActive and LLColCnx_ClipType.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Kept so the filter lambdas can look up each candidate item when a collection is
            /// built, not only at construction.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Each article-backed field gets its own factory, built once in the constructor and
            /// reused on every ArticleContent call for that field.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLColCnx_SP_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLColCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLColCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLColCnx_DW_BP_welds_Weld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLColCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLColCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLColCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLColCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLColCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLColCnx_CA_BP_welds_Weld;

            #endregion

            #region Constructor

            /// <summary>
            /// Constructor
            /// </summary>
            public GPlateCBB_VM_Zone21(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // Both assignments have to come before the factories are built, because each
                // factory constructor is handed a table read from mDatabase.
                mConnection = Connection;
                mDatabase = Database;

                // The filter receives an item key and looks it up in mDatabase.Materials each time
                // it runs. Only items whose MaterialType is Steel are kept.
                mArticleFactoryLLColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) =>
                {
                    return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                });

                // No filter is given, so every bolt in the database table is a candidate for this
                // field.
                mArticleFactoryLLColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);

                mArticleFactoryLLColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);

                mArticleFactoryLLColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);

                // Keeps only sections whose Shape is SectionShapes.L, so the angle picker offers L
                // sections only.
                mArticleFactoryLLColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) =>
                {
                    return ((mDatabase.Sections[Item].Shape == SectionShapes.L) || (mDatabase.Sections[Item].Shape == SectionShapes.L));
                });

                // Applies the same steel-only rule as the SP material factory, but as a separate
                // instance, so each field's collection is built by its own factory.
                mArticleFactoryLLColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) =>
                {
                    return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                });

                // The three bolt factories and four weld factories use no filter. They differ only
                // in which field's ArticleContent method calls them.
                mArticleFactoryLLColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);

                mArticleFactoryLLColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);

                mArticleFactoryLLColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);

                mArticleFactoryLLColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
            }

            #endregion

            #region Public methods

            /// <summary>
            /// Return true if any data is active
            /// </summary>
            public override bool IsAnyDataActive()
            {
				// These are the property IDs 575 to 623, one for each field in this zone; an id
				// added to the zone must be added here as well, or the zone can look inactive
				// while that field is live.
				int[] dataArray = new int[] { 575, 576, 577, 578, 579, 580, 581, 582, 583, 584, 585, 586, 587, 588, 589, 590, 591, 592, 593, 594, 595, 596, 597, 598, 599, 600, 601, 602, 603, 604, 605, 606, 607, 608, 609, 610, 611, 612, 613, 614, 615, 616, 617, 618, 619, 620, 621, 622, 623 };
				// Ids are checked in array order.
				foreach (int i in dataArray)
                {
                    // Returns on the first active id, so ids later in the array are not queried
                    // once one is found.
                    if (mConnection.IsActive(i))
                    {
                        return true;
                    }
                }

                // An empty or fully inactive set of IDs gives false, which the editor can use to
                // hide the whole zone.
                return false;
            }

            #endregion

            #region Custom libraries properties

			/// <summary>
            /// Gets or sets the Material values list queried from the database based on criteria.</summary>
            [PropertyArticleItemsValues(578, "LABEL_RCL_00000042", typeof(GBStrings))]
            public NameImagePair[] LLColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // A null criteria array asks the factory for its collection with no criteria.
                if (Criteria == null)
                {
                    return mArticleFactoryLLColCnx_SP_Material.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    // A single criterion is passed through as the only argument.
                    return mArticleFactoryLLColCnx_SP_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Arrays of two or more entries use only the first two. For example, {"a",
                    // "b", "c"} becomes CreateCollection("a", "b").
                    return mArticleFactoryLLColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

			/// <summary>
            /// Gets or sets the bolt values list queried from the database based on criteria.</summary>
            [PropertyArticleItemsValues(579, "LABEL_RCL_0000005D", typeof(GBStrings))]
            public NameImagePair[] LLColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Bolt picker for field 579. It uses the same null, one-entry and two-or-more
                // dispatch as the material method, so the rules there hold here.
                if (Criteria == null)
                {
                    return mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

			/// <summary>
            /// Gets or sets the weld values list queried from the database based on criteria.</summary>
            [PropertyArticleItemsValues(589, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] LLColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // Field 589 and field 592 below use different weld factories built from the same
                // mDatabase.Welds table, so each keeps its own collection.
                if (Criteria == null)
                {
                    return mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

			/// <summary>
            /// Gets or sets the weld values list queried from the database based on criteria.</summary>
            [PropertyArticleItemsValues(592, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] LLColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

			/// <summary>
			/// Gets or sets the LLColCnx_ClipType value.</summary>
			[PropertyAttribute(575, "LABEL_RCL_000001B3", typeof(GBStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
            public int LLColCnx_ClipType
            {
                // The editor sees the GussetConnectorType's underlying number.
                get { return Convert.ToInt32(mConnection.LLColCnx_ClipType); }
                set
                {
                    if ((int)mConnection.LLColCnx_ClipType == value)
                    {
                        return;
                    }

                    // The int is cast to GussetConnectorType without checking that it is a defined
                    // member, so any value the editor sends is stored.
                    mConnection.LLColCnx_ClipType = (GussetConnectorType)value;

                    // Called only when the type actually changes, after it is stored.
                    NotifyPropertiesChanged();
                }
            }

			/// <summary>
            /// Gets or sets the Material values list queried from the database based on criteria.</summary>
            [PropertyArticleItemsValues(595, "LABEL_RCL_00000042", typeof(GBStrings))]
            public NameImagePair[] LLColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                // Goes through the CA material factory, so only steel materials reach the angle
                // material picker for field 595.
                if (Criteria == null)
                {
                    return mArticleFactoryLLColCnx_CA_Material.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryLLColCnx_CA_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

			/// <summary>
            /// Gets or sets the Angle values list queried from the database based on criteria.</summary>
            [PropertyArticleItemsValues(594, "LABEL_RCL_00000041", typeof(GBStrings))]
            public NameImagePair[] LLColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                // Goes through the L-shape factory, so only L sections reach the picker for field
                // 594.
                if (Criteria == null)
                {
                    return mArticleFactoryLLColCnx_CA_Angle.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryLLColCnx_CA_Angle.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

			/// <summary>
            /// Gets or sets the bolt values list queried from the database based on criteria.</summary>
            [PropertyArticleItemsValues(612, "LABEL_RCL_0000005D", typeof(GBStrings))]
            public NameImagePair[] LLColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Serves field 612. It uses its own unfiltered bolt factory, separate from the one
                // behind field 600.
                if (Criteria == null)
                {
                    return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

			/// <summary>
            /// Gets or sets the weld values list queried from the database based on criteria.</summary>
            [PropertyArticleItemsValues(621, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] LLColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // Serves field 621 with the CA_BP weld factory. The label is the same as the other
                // weld pickers, but the collection is separate.
                if (Criteria == null)
                {
                    return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

			/// <summary>
            /// Gets or sets the bolt values list queried from the database based on criteria.</summary>
            [PropertyArticleItemsValues(600, "LABEL_RCL_0000005D", typeof(GBStrings))]
            public NameImagePair[] LLColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                // Serves field 600. Its ids sit between 594 and 612, although the method is
                // declared after the method for 612.
                if (Criteria == null)
                {
                    return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

			/// <summary>
            /// Gets or sets the weld values list queried from the database based on criteria.</summary>
            [PropertyArticleItemsValues(609, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] LLColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // Serves field 609 with the CA_SP weld factory. It dispatches on criteria the same
                // way as every other ArticleContent method here.
                if (Criteria == null)
                {
                    return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }


            #endregion
        }
        #endregion
    }
}
