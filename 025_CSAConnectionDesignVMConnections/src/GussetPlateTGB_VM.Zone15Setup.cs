/*
 * Exposes part of a gusset plate connection's settings, ids 379 to 449, to a property editor.
 * Attributes on each member tie it to an id. Each value property reads and writes straight through
 * mConnection, skips writes that change nothing and calls NotifyPropertiesChanged after a real
 * change. Visibility for an id comes from mConnection.IsActive, which is also what IsAnyDataActive
 * scans. Catalogue lists come from factories built in the constructor over mDatabase tables, so
 * the constructor must finish before any ArticleContent method is called.
 */
using ConnectionDesignFrameworkVM;
using System;
using ConnectionDesignFramework;
using General;
using General.Core;
using ConnectionDesignFramework.Database;
using General.DesktopControls.PropertyEditor;
using General.ControlsBuilder;
using CSAConnectionDesign.Connections;
using SteelFrameConnectionElements;
using ConnectionDesignFrameworkVM.Database;
using Bentley.Structural.Units;

using CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        partial class GussetPlateTGB_VM_Zone15 : RegionZoneViewModel
        {
            /// <summary>
            /// Each factory serves one catalogue dropdown. Material lists are limited to steel, the
            /// tee section list to T shapes and the angle list to L shapes. Welds and bolts get
            /// no filter.
            /// </summary>
            public GussetPlateTGB_VM_Zone15(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                // Both references are stored before any factory is built. The factory arguments
                // read mDatabase, so reversing the order would pass tables from an unset field.
                mConnection = Connection;
                // The filter lambdas capture this instance rather than a table. They read
                // mDatabase each time they run, not once here.
                mDatabase = Database;

                // The filter looks the key up in the same database table it is applied to, so the
                // key must exist in mDatabase.Materials.
                mArticleFactoryLBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

                // Only T shapes are offered for the end tee connector.
                mArticleFactoryLBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.T);

                // This uses the same steel-only rule as the tee material, but in its own factory.
                // It backs the list for id 389.
                mArticleFactoryLBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

                // Backs the cover plate material list, id 391.
                mArticleFactoryLBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

                // Backs the end weld list, id 394. The same weld table also feeds ids 415 and 422,
                // each through a separate factory.
                mArticleFactoryLBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                // Backs the bolt list for id 401. Ids 428 and 438 use other factories over the
                // same bolt table.
                mArticleFactoryLBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

                // Backs the tie-rod plate material list, id 412.
                mArticleFactoryLBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

                // Backs the tie-rod weld list, id 415.
                mArticleFactoryLBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                // Backs the weld list for id 422.
                mArticleFactoryLBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                // Only L shapes are offered for the claw angle.
                mArticleFactoryLBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.L);

                // Backs the claw material list, id 426, with the steel-only rule.
                mArticleFactoryLBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

                // Backs the claw bolt list, id 428.
                mArticleFactoryLBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

                // Backs the splice material list, id 437.
                mArticleFactoryLBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

                // Backs the splice bolt list, id 438. It is the last factory this constructor
                // creates.
                mArticleFactoryLBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

            }

            /// <summary>
            /// The id array is built anew on each call. For example, if only id 445 is active, the
            /// loop calls IsActive 67 times (379 through 445) before it returns true.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These IDs must cover every property id in this zone (379 to 449). A property
                // added outside the list will not make the zone count as having active data.
                foreach (int nId in new int[] { 379,380,381,382,383,384,385,386,387,388,389,390,391,392,393,394,395,396,397,398,399,400,401,402,403,404,405,406,407,408,409,410,411,412,413,414,415,416,417,418,419,420,421,422,423,424,425,426,427,428,429,430,431,432,433,434,435,436,437,438,439,440,441,442,443,444,445,446,447,448,449 })
                {
                    // Returns on the first active id, so the order of the list only affects how
                    // soon it stops.
                    if (mConnection.IsActive(nId))
                    {
                        return true;
                    }
                }
                // Reached only when none of the IDs is active, which lets the zone be treated as
                // empty.
                return false;
            }

			//Properties

			#region LBranch_DC_Welded

			[Property(379, nameof(CSAStrings.LABEL_DEP_0000002F), typeof(CSAStrings), OrderIndex = 0, Html = "BoltedWelded", IsLeading = false)]
			public int LBranch_DC_Welded
			{
				// Convert.ToInt32 on the enum yields its underlying number. That is the same
				// number LBranch_DC_WeldedList uses as a key, so the editor can match the current
				// value to an entry.
				get
				{
					return Convert.ToInt32(mConnection.LBranch_DC_Welded);
				}
				// The incoming int is cast to ConnectionTypes before the comparison, so equality
				// is tested on enum values.
				set
				{
					// Skipping an unchanged value avoids writing to the connection and raising
					// change notifications for a no-op edit.
					if (mConnection.LBranch_DC_Welded == (ConnectionTypes)value)
						return;
					// The int is cast straight to ConnectionTypes, so the keys offered by the
					// dropdown must be valid ConnectionTypes values.
					mConnection.LBranch_DC_Welded = (ConnectionTypes)value;

					// This runs only after the connection holds the new value, so anything re-read
					// in response sees the updated setting.
					NotifyPropertiesChanged();
				}
			}
			
			/// <summary>
			/// The id in this attribute matches the Property attribute above, which pairs this list
			/// with that property.
			/// </summary>
			[PropertyValues(379)]
			public DisplayedKeyValuePair<int>[] LBranch_DC_WeldedList
			{
				// A new array is returned on every read. Changing one caller's copy does not
				// affect later reads.
				get
				{
					// These keys are what the setter casts back to ConnectionTypes, so they have
					// to match that enum's values.
					return new DisplayedKeyValuePair<int>[]
				{
					new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, CSAStrings.DROPDOWN_DEP_0000000A),
					new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, CSAStrings.DROPDOWN_DEP_0000000B)
				};
				}
			}

			/// <summary>
			/// PropertyVisible uses the same id 379, which links this flag to the welded/bolted
			/// field.
			/// </summary>
			[PropertyVisible(379)]
			public bool IsVisibleLBranch_DC_Welded
			{
				get
				{
					// Visibility follows the connection's own activity rule for id 379, the same
					// test IsAnyDataActive uses.
					return mConnection.IsActive(379);
				}
			}
			#endregion // LBranch_DC_Welded

			#region LBranch_DC_EndConnectionType

			/// <summary>
			/// OrderIndex rises by one per property here, from 0 for id 379 to 7 for id 386. This
			/// field is second.
			/// </summary>
			[Property(380, nameof(CSAStrings.LABEL_SER_0000004D), typeof(CSAStrings), OrderIndex = 1, Html = "EndConnectionType", IsLeading = false)]
			public int LBranch_DC_EndConnectionType
			{
				get
				{
					// The enum is exposed as an int so the dropdown can bind its keys to it.
					return Convert.ToInt32(mConnection.LBranch_DC_EndConnectionType);
				}
				set
				{
					// The int is cast straight to HollowSectionEndConnectionType, so it must be
					// one of the keys listed below.
					if (mConnection.LBranch_DC_EndConnectionType == (HollowSectionEndConnectionType)value)
						return;
					mConnection.LBranch_DC_EndConnectionType = (HollowSectionEndConnectionType)value;

					// Called only when the stored end connection type actually changed.
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyValues(380)]
			public DisplayedKeyValuePair<int>[] LBranch_DC_EndConnectionTypeList
			{
				// A stored value outside 0 to 6 would still come back from the getter, but it
				// would match no key in this list.
				get
				{
					// Keys are enum values, not positions. The entries are deliberately out of
					// numeric order (0, 2, 4, 1, 3, 5, 6), so reordering them changes only how
					// they are listed, not what gets stored.
					return new DisplayedKeyValuePair<int>[]
				{
					new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_MAR_00000007),
					new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_00000016),
					new DisplayedKeyValuePair<int>(4, CSAStrings.DROPDOWN_SER_00000017),
					new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_00000005),
					new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_00000018),
					new DisplayedKeyValuePair<int>(5, CSAStrings.DROPDOWN_SER_00000019),
					new DisplayedKeyValuePair<int>(6, CSAStrings.DROPDOWN_SER_0000001A)
				};
				}
			}

			/// <summary>
			/// Visibility for id 380 is decided solely by the connection's IsActive result.
			/// </summary>
			[PropertyVisible(380)]
			public bool IsVisibleLBranch_DC_EndConnectionType
			{
				get
				{
					return mConnection.IsActive(380);
				}
			}
			#endregion // LBranch_DC_EndConnectionType

			#region LBranch_s

			/// <summary>
			/// This is the only property in this file with IsLeading set to true. It is also the
			/// first one typed as a Quantity rather than an int, bool or string.
			/// </summary>
			[Property(381, nameof(CSAStrings.LABEL_DEP_0000001E), typeof(CSAStrings), OrderIndex = 2, Html = "SetbackCBB", IsLeading = true)]
			[QuantitySpecifications("20 mm")]
			public Quantity LBranch_s
			{
				get
				{
					// The Quantity is passed through as is. No unit conversion happens in the view
					// model.
					return mConnection.LBranch_s;
				}
				set
				{
					// Quantity equality decides whether anything is written, so an unchanged
					// setback raises no notification.
					if (mConnection.LBranch_s == value)
						return;
					mConnection.LBranch_s = value;

					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Visibility of the setback follows IsActive(381).
			/// </summary>
			[PropertyVisible(381)]
			public bool IsVisibleLBranch_s
			{
				get
				{
					return mConnection.IsActive(381);
				}
			}
			#endregion // LBranch_s

			#region LBranch_WithAngles

			/// <summary>
			/// A plain bool is bound directly, so unlike the enum fields it needs no int conversion
			/// or key list.
			/// </summary>
			[Property(382, nameof(CSAStrings.LABEL_SER_0000004B), typeof(CSAStrings), OrderIndex = 3, Html = "GussetAngles", IsLeading = false)]
			public bool LBranch_WithAngles
			{
				get
				{
					return mConnection.LBranch_WithAngles;
				}
				set
				{
					// Writing the same bool twice leaves the connection untouched and raises no
					// notification.
					if (mConnection.LBranch_WithAngles == value)
						return;
					mConnection.LBranch_WithAngles = value;

					// Notifies only after the angle flag really changed.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Visibility follows IsActive(382).
			/// </summary>
			[PropertyVisible(382)]
			public bool IsVisibleLBranch_WithAngles
			{
				get
				{
					return mConnection.IsActive(382);
				}
			}
			#endregion // LBranch_WithAngles

			#region LBranch_WithPlates

			/// <summary>
			/// The Html value "GussetSplices" is also used by the double splice field, id 448.
			/// </summary>
			[Property(383, nameof(CSAStrings.LABEL_SER_0000004C), typeof(CSAStrings), OrderIndex = 4, Html = "GussetSplices", IsLeading = false)]
			public bool LBranch_WithPlates
			{
				get
				{
					return mConnection.LBranch_WithPlates;
				}
				set
				{
					// An unchanged flag returns early, before any write.
					if (mConnection.LBranch_WithPlates == value)
						return;
					mConnection.LBranch_WithPlates = value;

					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Visibility follows IsActive(383).
			/// </summary>
			[PropertyVisible(383)]
			public bool IsVisibleLBranch_WithPlates
			{
				get
				{
					return mConnection.IsActive(383);
				}
			}
			#endregion // LBranch_WithPlates

			#region LBranch_DC_EndTeeConnectorType

			/// <summary>
			/// This shares the Html value "EndConnectionType" with id 380, but is bound to a
			/// different enum.
			/// </summary>
			[Property(384, nameof(CSAStrings.LABEL_SER_0000004E), typeof(CSAStrings), OrderIndex = 5, Html = "EndConnectionType", IsLeading = false)]
			public int LBranch_DC_EndTeeConnectorType
			{
				get
				{
					// Converts the tee connector enum to its underlying int so it matches the keys
					// of the list below.
					return Convert.ToInt32(mConnection.LBranch_DC_EndTeeConnectorType);
				}
				set
				{
					// Cast straight to EndTeeConnectorType; only the WELDED and BOLTED keys below
					// are offered.
					if (mConnection.LBranch_DC_EndTeeConnectorType == (EndTeeConnectorType)value)
						return;
					mConnection.LBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;

					// Runs only after a real change to the tee connector type.
					NotifyPropertiesChanged();
				}
			}
			
			/// <summary>
			/// Keys come from casting the enum members, not from literal numbers as in the id 380
			/// list. If the enum is renumbered, these keys follow it.
			/// </summary>
			[PropertyValues(384)]
			public DisplayedKeyValuePair<int>[] LBranch_DC_EndTeeConnectorTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
				{
					new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.Welded, CSAStrings.DROPDOWN_SER_00000006),
					new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.Bolted, CSAStrings.DROPDOWN_SER_00000007)
				};
				}
			}

			/// <summary>
			/// Visibility follows IsActive(384).
			/// </summary>
			[PropertyVisible(384)]
			public bool IsVisibleLBranch_DC_EndTeeConnectorType
			{
				get
				{
					return mConnection.IsActive(384);
				}
			}
			#endregion // LBranch_DC_EndTeeConnectorType

			#region LBranch_DC_EndTeeConnectorMaterial

			/// <summary>
			/// Shares id 385 with the material property below, which links this list to that field.
			/// </summary>
			[PropertyArticleItemsValues(385, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
			public NameImagePair[] LBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
			{
				// Criteria picks the overload. Null gives the unfiltered collection, one element
				// gives one criterion, and two or more use only the first two. An empty array is
				// not null and would index Criteria[0], so callers pass null or at least one
				// element.
				if (Criteria == null)
				{
					return mArticleFactoryLBranch_DC_EndTeeConnectorMaterial.CreateCollection();
				}
				else if (Criteria.Length < 2)
				{
					return mArticleFactoryLBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryLBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			/// <summary>
			/// The material is stored as a plain string key. Whatever string is set is written as
			/// given, and the setter does not compare it with the article list.
			/// </summary>
			[Property(385, nameof(CSAStrings.LABEL_DEP_00000029), typeof(CSAStrings), OrderIndex = 6, Html = "MaterialCSA", IsLeading = false)]
			public string LBranch_DC_EndTeeConnectorMaterial
			{
				get
				{
					return mConnection.LBranch_DC_EndTeeConnectorMaterial;
				}
				set
				{
					// String == compares text, so setting the same name again, even from a
					// different string instance, returns early.
					if (mConnection.LBranch_DC_EndTeeConnectorMaterial == value)
						return;
					mConnection.LBranch_DC_EndTeeConnectorMaterial = value;

					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Visibility follows IsActive(385).
			/// </summary>
			[PropertyVisible(385)]
			public bool IsVisibleLBranch_DC_EndTeeConnectorMaterial
			{
				get
				{
					return mConnection.IsActive(385);
				}
			}
			#endregion // LBranch_DC_EndTeeConnectorMaterial

			#region LBranch_DC_EndTeeSection

			/// <summary>
			/// Shares id 386 with the section property below.
			/// </summary>
			[PropertyArticleItemsValues(386, nameof(CSAStrings.LABEL_DEP_0000004C), typeof(CSAStrings))]
			public NameImagePair[] LBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
			{
				// This uses the same dispatch as the tee material list. For example, {"a","b","c"}
				// calls the two-argument overload with "a" and "b", and "c" is not passed on.
				if (Criteria == null)
				{
					return mArticleFactoryLBranch_DC_EndTeeSection.CreateCollection();
				}
				else if (Criteria.Length < 2)
				{
					return mArticleFactoryLBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryLBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			/// <summary>
			/// OrderIndex 7 is the highest in this file, so the tee section is the last property
			/// placed here.
			/// </summary>
			[Property(386, nameof(CSAStrings.LABEL_DEP_0000006E), typeof(CSAStrings), OrderIndex = 7, Html = "SectionTEN", IsLeading = false)]
			public string LBranch_DC_EndTeeSection
			{
				get
				{
					return mConnection.LBranch_DC_EndTeeSection;
				}
				set
				{
					// Same text as the stored section name means no write and no notification.
					if (mConnection.LBranch_DC_EndTeeSection == value)
						return;
					mConnection.LBranch_DC_EndTeeSection = value;

					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Visibility follows IsActive(386).
			/// </summary>
			[PropertyVisible(386)]
			public bool IsVisibleLBranch_DC_EndTeeSection
			{
				get
				{
					return mConnection.IsActive(386);
				}
			}
			#endregion // LBranch_DC_EndTeeSection

			#region LBranch_DC_EndPlateMaterial

			/// <summary>
			/// Each id here must also appear in the IsAnyDataActive list.
			/// </summary>
			[PropertyArticleItemsValues(389, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
			public NameImagePair[] LBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
			{
				// Null Criteria returns the whole steel-filtered list from the end plate factory
				// for id 389.
				if (Criteria == null)
				{
					return mArticleFactoryLBranch_DC_EndPlateMaterial.CreateCollection();
				}
				else if (Criteria.Length < 2)
				{
					return mArticleFactoryLBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryLBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion // LBranch_DC_EndPlateMaterial

			#region LBranch_DC_CoverPlatesMaterial

			/// <summary>
			/// This shares its label with ids 385, 389, 412, 426 and 437, which are all steel
			/// material lists. Only the id and the factory differ.
			/// </summary>
			[PropertyArticleItemsValues(391, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
			public NameImagePair[] LBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLBranch_DC_CoverPlatesMaterial.CreateCollection();
				}
				else if (Criteria.Length < 2)
				{
					return mArticleFactoryLBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryLBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion // LBranch_DC_CoverPlatesMaterial

			#region LBranch_DC_EndWeld

			/// <summary>
			/// The weld label here is shared with ids 415 and 422. Each of them reads its own weld
			/// factory.
			/// </summary>
			[PropertyArticleItemsValues(394, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
			public NameImagePair[] LBranch_DC_EndWeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLBranch_DC_EndWeld.CreateCollection();
				}
				else if (Criteria.Length < 2)
				{
					return mArticleFactoryLBranch_DC_EndWeld.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryLBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion // LBranch_DC_EndWeld

			#region LBranch_DC_Bolts_bolt

			/// <summary>
			/// The bolt label is shared with ids 428 and 438. All three take the unfiltered bolt
			/// table.
			/// </summary>
			[PropertyArticleItemsValues(401, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings))]
			public NameImagePair[] LBranch_DC_Bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLBranch_DC_Bolts_bolt.CreateCollection();
				}
				else if (Criteria.Length < 2)
				{
					return mArticleFactoryLBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryLBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion // LBranch_DC_Bolts_bolt

			#region LBranch_DC_TieRod_PlateMaterial

			/// <summary>
			/// Returns the tie-rod plate material list for id 412, using the same null,
			/// one-criterion or two-criteria dispatch.
			/// </summary>
			[PropertyArticleItemsValues(412, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
			public NameImagePair[] LBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLBranch_DC_TieRod_PlateMaterial.CreateCollection();
				}
				else if (Criteria.Length < 2)
				{
					return mArticleFactoryLBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryLBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion // LBranch_DC_TieRod_PlateMaterial

			#region LBranch_DC_TieRod_Weld

			/// <summary>
			/// Returns the tie-rod weld list for id 415.
			/// </summary>
			[PropertyArticleItemsValues(415, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
			public NameImagePair[] LBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLBranch_DC_TieRod_Weld.CreateCollection();
				}
				else if (Criteria.Length < 2)
				{
					return mArticleFactoryLBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryLBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion // LBranch_DC_TieRod_Weld

			#region LBranch_DC_Weld

			/// <summary>
			/// Returns the weld list for id 422.
			/// </summary>
			[PropertyArticleItemsValues(422, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
			public NameImagePair[] LBranch_DC_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLBranch_DC_Weld.CreateCollection();
				}
				else if (Criteria.Length < 2)
				{
					return mArticleFactoryLBranch_DC_Weld.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryLBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion // LBranch_DC_Weld

			#region LBranch_Claw_Angle

			/// <summary>
			/// This shares the section label with id 386. Its factory offers only L shapes instead
			/// of T shapes.
			/// </summary>
			[PropertyArticleItemsValues(425, nameof(CSAStrings.LABEL_DEP_0000004C), typeof(CSAStrings))]
			public NameImagePair[] LBranch_Claw_AngleArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLBranch_Claw_Angle.CreateCollection();
				}
				else if (Criteria.Length < 2)
				{
					return mArticleFactoryLBranch_Claw_Angle.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryLBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion // LBranch_Claw_Angle

			#region LBranch_Claw_Material

			/// <summary>
			/// Returns the steel-only claw material list for id 426.
			/// </summary>
			[PropertyArticleItemsValues(426, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
			public NameImagePair[] LBranch_Claw_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLBranch_Claw_Material.CreateCollection();
				}
				else if (Criteria.Length < 2)
				{
					return mArticleFactoryLBranch_Claw_Material.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryLBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion // LBranch_Claw_Material

			#region LBranch_Claw_Bolts_bolt

			/// <summary>
			/// Returns the claw bolt list for id 428.
			/// </summary>
			[PropertyArticleItemsValues(428, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings))]
			public NameImagePair[] LBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLBranch_Claw_Bolts_bolt.CreateCollection();
				}
				else if (Criteria.Length < 2)
				{
					return mArticleFactoryLBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryLBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion // LBranch_Claw_Bolts_bolt

			#region LBranch_Splice_Material

			/// <summary>
			/// Returns the steel-only splice material list for id 437.
			/// </summary>
			[PropertyArticleItemsValues(437, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
			public NameImagePair[] LBranch_Splice_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLBranch_Splice_Material.CreateCollection();
				}
				else if (Criteria.Length < 2)
				{
					return mArticleFactoryLBranch_Splice_Material.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryLBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion // LBranch_Splice_Material

			#region LBranch_Splice_Bolts_bolt

			/// <summary>
			/// Returns the splice bolt list for id 438. It is the last article list in this file.
			/// </summary>
			[PropertyArticleItemsValues(438, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings))]
			public NameImagePair[] LBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLBranch_Splice_Bolts_bolt.CreateCollection();
				}
				else if (Criteria.Length < 2)
				{
					return mArticleFactoryLBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
				}
				else
				{
					// With two or more criteria, only the first two reach the factory. Any further
					// elements are not used.
					return mArticleFactoryLBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion // LBranch_Splice_Bolts_bolt

		}
	}
}
