/*
 * Exposes three zones of the GPlateCBB connection to a property editor, each zone a nested view
 * model whose properties read and write straight through to mConnection. Attributes on each
 * property give its id, label key, order and help topic. A paired IsVisible property asks
 * mConnection.IsActive with the same id, so the editor can hide values the connection does not
 * use. Every setter skips an equal value; otherwise it writes and then calls
 * NotifyPropertiesChanged. Zones 15 and 16 build their article factories from the connection
 * database in their constructors, and their IsAnyDataActive overrides report whether any of their
 * ids is active.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ISConnectionDesign;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		private partial class GPlateCBB_VM_Zone14 : RegionZoneViewModel
		{
			/// <summary>
			/// The id 408 here must equal the ids in PropertyVisible(408) and IsActive(408) below,
			/// so that the value and its visibility refer to the same entry; the same pairing holds
			/// for every property in this file.
			/// </summary>
			[Property(408, "LABEL_SER_000001DF", typeof(ISStrings), OrderIndex = 40, Html = "BoltGroupEN", IsLeading = false)]
			public int URBeamCnx_CA_BP_bolts_nrow
			{
				get
				{
					// The int is returned and stored as given, with no range check here, so zero
					// or negative counts reach mConnection unchanged.
					return mConnection.URBeamCnx_CA_BP_bolts_nrow;
				}

				set
				{
					// Because of the early return, assigning the current value neither writes to
					// mConnection nor raises a notification, so pushing back unchanged values
					// stays silent.
					if (mConnection.URBeamCnx_CA_BP_bolts_nrow == value)
					{
						return;
					}

					mConnection.URBeamCnx_CA_BP_bolts_nrow = value;

					// Notification comes after the write, so anything that reads the properties in
					// response already sees the new value.
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(408)]
			public bool IsVisibleURBeamCnx_CA_BP_bolts_nrow
			{
				get
				{
					// Visibility is not cached. It is asked of mConnection on every read, so it
					// follows changes made through the other setters at once.
					return mConnection.IsActive(408);
				}
			}

			[Property(409, "LABEL_SER_000001A6", typeof(ISStrings), OrderIndex = 41, Html = "BoltGroupEN", IsLeading = false)]
			public int URBeamCnx_CA_BP_bolts_ncol
			{
				get
				{
					return mConnection.URBeamCnx_CA_BP_bolts_ncol;
				}

				set
				{
					if (mConnection.URBeamCnx_CA_BP_bolts_ncol == value)
					{
						return;
					}

					mConnection.URBeamCnx_CA_BP_bolts_ncol = value;

					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(409)]
			public bool IsVisibleURBeamCnx_CA_BP_bolts_ncol
			{
				get
				{
					return mConnection.IsActive(409);
				}
			}

			/// <summary>
			/// Unlike the two int counts above, this property and the lengths after it are Quantity
			/// values that carry their units.
			/// </summary>
			[Property(410, "LABEL_SER_000001EB", typeof(ISStrings), OrderIndex = 42, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecifications("70.0 mm")]
			public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_bolts_spaH
			{
				get
				{
					return mConnection.URBeamCnx_CA_BP_bolts_spaH;
				}

				set
				{
					if (mConnection.URBeamCnx_CA_BP_bolts_spaH == value)
					{
						return;
					}

					mConnection.URBeamCnx_CA_BP_bolts_spaH = value;

					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(410)]
			public bool IsVisibleURBeamCnx_CA_BP_bolts_spaH
			{
				get
				{
					return mConnection.IsActive(410);
				}
			}

			[Property(411, "LABEL_SER_000001EC", typeof(ISStrings), OrderIndex = 43, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecifications("70.0 mm")]
			public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_bolts_spaV
			{
				get
				{
					return mConnection.URBeamCnx_CA_BP_bolts_spaV;
				}

				set
				{
					if (mConnection.URBeamCnx_CA_BP_bolts_spaV == value)
					{
						return;
					}

					mConnection.URBeamCnx_CA_BP_bolts_spaV = value;

					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(411)]
			public bool IsVisibleURBeamCnx_CA_BP_bolts_spaV
			{
				get
				{
					return mConnection.IsActive(411);
				}
			}

			[Property(412, "LABEL_SER_000001AC", typeof(ISStrings), OrderIndex = 44, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecifications("35.0 mm")]
			public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_Leh
			{
				get
				{
					return mConnection.URBeamCnx_CA_BP_Leh;
				}

				set
				{
					if (mConnection.URBeamCnx_CA_BP_Leh == value)
					{
						return;
					}

					mConnection.URBeamCnx_CA_BP_Leh = value;

					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(412)]
			public bool IsVisibleURBeamCnx_CA_BP_Leh
			{
				get
				{
					return mConnection.IsActive(412);
				}
			}

			[Property(413, "LABEL_SER_000001AA", typeof(ISStrings), OrderIndex = 45, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecifications("35.0 mm")]
			public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_Lev
			{
				get
				{
					return mConnection.URBeamCnx_CA_BP_Lev;
				}

				set
				{
					if (mConnection.URBeamCnx_CA_BP_Lev == value)
					{
						return;
					}

					mConnection.URBeamCnx_CA_BP_Lev = value;

					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(413)]
			public bool IsVisibleURBeamCnx_CA_BP_Lev
			{
				get
				{
					return mConnection.IsActive(413);
				}
			}

			[Property(414, "LABEL_SER_000001E6", typeof(ISStrings), OrderIndex = 46, Html = "FilletWeldEN", IsLeading = false)]
			public string URBeamCnx_CA_BP_welds_Weld
			{
				get
				{
					return mConnection.URBeamCnx_CA_BP_welds_Weld;
				}

				set
				{
					// String == compares by value and is case sensitive, so a change in letter
					// case alone counts as a new value and is written and notified.
					if (mConnection.URBeamCnx_CA_BP_welds_Weld == value)
					{
						return;
					}

					mConnection.URBeamCnx_CA_BP_welds_Weld = value;

					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(414)]
			public bool IsVisibleURBeamCnx_CA_BP_welds_Weld
			{
				get
				{
					return mConnection.IsActive(414);
				}
			}

			[Property(415, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 47, Html = "FilletWeldEN", IsLeading = false)]
			[QuantitySpecifications("3.0 mm")]
			public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_welds_Weld_Size
			{
				get
				{
					return mConnection.URBeamCnx_CA_BP_welds_Weld_Size;
				}

				set
				{
					if (mConnection.URBeamCnx_CA_BP_welds_Weld_Size == value)
					{
						return;
					}

					mConnection.URBeamCnx_CA_BP_welds_Weld_Size = value;

					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(415)]
			public bool IsVisibleURBeamCnx_CA_BP_welds_Weld_Size
			{
				get
				{
					return mConnection.IsActive(415);
				}
			}

			/// <summary>
			/// This is the only property in the zone under the LengthCnx help topic; the ones above
			/// use BoltGroupEN or FilletWeldEN.
			/// </summary>
			[Property(416, "LABEL_SER_000001AE", typeof(ISStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
			[QuantitySpecifications("200.0 mm")]
			public Bentley.Structural.Units.Quantity URBeamCnx_CA_SP_L
			{
				get
				{
					return mConnection.URBeamCnx_CA_SP_L;
				}

				set
				{
					if (mConnection.URBeamCnx_CA_SP_L == value)
					{
						return;
					}

					mConnection.URBeamCnx_CA_SP_L = value;

					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(416)]
			public bool IsVisibleURBeamCnx_CA_SP_L
			{
				get
				{
					return mConnection.IsActive(416);
				}
			}
		}

		/// <summary>
		/// The group covers order slots 0 to 3, which matches the OrderIndex 0 to 3 of the four
		/// properties below.
		/// </summary>
		[PropertyGroup("LABEL_SER_000000CC", typeof(ISStrings), 0, 3)]
		private class GPlateCBB_VM_Zone15 : RegionZoneViewModel
		{
			/// <summary>
			/// Both references are set once in the constructor and are read by every property and
			/// by the article method.
			/// </summary>
			private readonly IGPlateCBB mConnection;
			private readonly IConnectionDatabase mDatabase;

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_GussetPlate_Material;

			public GPlateCBB_VM_Zone15(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;

                // The lambda captures mDatabase and looks up each Item in Materials when it is
                // called, so only entries whose MaterialType is Steel pass.
                mArticleFactoryULBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
			}

			public override bool IsAnyDataActive()
			{
				// The IDs checked here are exactly the four properties of this zone, 417 to 420; a
				// property added to the zone needs its id added here as well.
				foreach (int It in new int[] { 417, 418, 419, 420 })
				{
					// The loop returns at the first active id. If only 419 is active, ids 417, 418
					// and 419 are checked and the loop stops there.
					if (mConnection.IsActive(It))
					{
						return true;
					}
				}

				return false;
			}

			/// <summary>
			/// Supplies the pick list for property 418, the material below; the id in this
			/// attribute ties the list to that property.
			/// </summary>
			[PropertyArticleItemsValues(418, "LABEL_SER_00000062", typeof(ISStrings))]
			public NameImagePair[] ULBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
			{
				// Null criteria build the whole Steel-filtered collection.
				if (Criteria == null)
				{
					return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection();
				}

				if (Criteria.Length <= 1)
				{
					// A single criterion goes to the one-argument overload.
					return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
				}

				// With two or more entries only the first two are passed on. For three criteria,
				// the third is ignored.
				return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// OrderIndex starts again at 0 here because this zone has its own group range,
			/// separate from the 40 to 48 used in zone 14.
			/// </summary>
			[Property(417, "LABEL_SER_000001B9", typeof(ISStrings), OrderIndex = 0, Html = "GussetEN", IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_t
			{
				get
				{
					return mConnection.ULBrace_GussetPlate_t;
				}

				set
				{
					if (mConnection.ULBrace_GussetPlate_t == value)
					{
						return;
					}

					mConnection.ULBrace_GussetPlate_t = value;

					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(417)]
			public bool IsVisibleULBrace_GussetPlate_t
			{
				get
				{
					return mConnection.IsActive(417);
				}
			}

			/// <summary>
			/// The setter does not check the string against the Steel list from the article method,
			/// so any text is written to mConnection.
			/// </summary>
			[Property(418, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 1, Html = "MaterialIS", IsLeading = false)]
			public string ULBrace_GussetPlate_Material
			{
				get
				{
					return mConnection.ULBrace_GussetPlate_Material;
				}

				set
				{
					if (mConnection.ULBrace_GussetPlate_Material == value)
					{
						return;
					}

					mConnection.ULBrace_GussetPlate_Material = value;

					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(418)]
			public bool IsVisibleULBrace_GussetPlate_Material
			{
				get
				{
					return mConnection.IsActive(418);
				}
			}

			[Property(419, "LABEL_SER_000001BA", typeof(ISStrings), OrderIndex = 2, Html = "GussetEN", IsLeading = false)]
			[QuantitySpecifications("400 mm")]
			public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_VerLength
			{
				get
				{
					return mConnection.ULBrace_GussetPlate_VerLength;
				}

				set
				{
					if (mConnection.ULBrace_GussetPlate_VerLength == value)
					{
						return;
					}

					mConnection.ULBrace_GussetPlate_VerLength = value;

					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(419)]
			public bool IsVisibleULBrace_GussetPlate_VerLength
			{
				get
				{
					return mConnection.IsActive(419);
				}
			}

			[Property(420, "LABEL_SER_000001BB", typeof(ISStrings), OrderIndex = 3, Html = "GussetEN", IsLeading = false)]
			[QuantitySpecifications("400 mm")]
			public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_HorLength
			{
				get
				{
					return mConnection.ULBrace_GussetPlate_HorLength;
				}

				set
				{
					if (mConnection.ULBrace_GussetPlate_HorLength == value)
					{
						return;
					}

					mConnection.ULBrace_GussetPlate_HorLength = value;

					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(420)]
			public bool IsVisibleULBrace_GussetPlate_HorLength
			{
				get
				{
					return mConnection.IsActive(420);
				}
			}
		}

		[PropertyGroup("LABEL_SER_000000CC", typeof(ISStrings), 0, 46)]
		[PropertyGroup("LABEL_SER_000001F6", typeof(ISStrings), 47, 58)]
		[PropertyGroup("LABEL_SER_000001F7", typeof(ISStrings), 59, 71)]
		private partial class GPlateCBB_VM_Zone16 : RegionZoneViewModel
		{
			/// <summary>
			/// Both fields are set once in the constructor. The factories below depend on mDatabase
			/// being assigned first.
			/// </summary>
			private readonly IGPlateCBB mConnection;
			private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// There is one factory per pick list. Each material factory admits Steel only, each
            /// weld and bolt factory gets null instead of a predicate, and each section factory
            /// filters by shape.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter>   mArticleFactoryULBrace_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<Weld,     WeldFilter>     mArticleFactoryULBrace_DC_EndWeld;
            private ArticleCollectionFactory<Bolt,     BoltFilter>     mArticleFactoryULBrace_DC_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld,     WeldFilter>     mArticleFactoryULBrace_DC_TieRod_Weld;
            private ArticleCollectionFactory<Weld,     WeldFilter>     mArticleFactoryULBrace_DC_Weld;

            private ArticleCollectionFactory<Section,  SectionFilter>  mArticleFactoryULBrace_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Claw_Material;
            private ArticleCollectionFactory<Bolt,     BoltFilter>     mArticleFactoryULBrace_Claw_Bolts_bolt;

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Splice_Material;
            private ArticleCollectionFactory<Bolt,     BoltFilter>     mArticleFactoryULBrace_Splice_Bolts_bolt;

			/// <summary>
			/// Builds every factory once. The two assignments must stay first, because each factory
			/// reads its source list from mDatabase immediately, and a null mDatabase would throw
			/// here.
			/// </summary>
			public GPlateCBB_VM_Zone16(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;

                mArticleFactoryULBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials
                      , Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); 

                // Only sections whose Shape is BuildUp_D pass.
                mArticleFactoryULBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections
                    , Item => mDatabase.Sections[Item].Shape == SectionShapes.BuildUp_D);

                mArticleFactoryULBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials
                     , Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);             

				mArticleFactoryULBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials
                    , Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

                // Null is passed where the material factories pass a Steel predicate; the same
                // holds for the other weld and bolt factories below.
                mArticleFactoryULBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds
                    , null);

				mArticleFactoryULBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts
                    , null);

				mArticleFactoryULBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials
                    , Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

				mArticleFactoryULBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds
                    , null);

				mArticleFactoryULBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds
                    , null);

                // Accepts two shapes, L and DoubleAngles. The Sections lookup runs a second time
                // only for an item that is not L, because || evaluates its right side only then.
                mArticleFactoryULBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections
                    , Item => mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.DoubleAngles);

                mArticleFactoryULBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials
                    , Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

				mArticleFactoryULBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts
                    , null);

                mArticleFactoryULBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials
                     , Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

				mArticleFactoryULBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts
                    , null);
			}

			public override bool IsAnyDataActive()
			{
				// This list must cover every property id shown in this zone, 421 to 492 with no
				// gaps, or the zone reports itself empty and can hide while one of its values
				// still applies. The three PropertyGroup ranges on the class (0 to 46, 47 to 58
				// and 59 to 71) add up to 72 order slots, which matches the 72 IDs listed here.
				foreach (int It in new int[] { 421, 422, 423, 424, 425, 426, 427, 428, 429, 430, 431, 432, 433, 434, 435, 436, 437, 438, 439, 440, 441, 442, 443, 444, 445, 446, 447, 448, 449, 450, 451, 452, 453, 454, 455, 456, 457, 458, 459, 460, 461, 462, 463, 464, 465, 466, 467, 468, 469, 470, 471, 472, 473, 474, 475, 476, 477, 478, 479, 480, 481, 482, 483, 484, 485, 486, 487, 488, 489, 490, 491, 492 })
				{
					// The loop returns at the first active id. If only 430 is active, ids 421 to
					// 430 are checked before it returns true.
					if (mConnection.IsActive(It))
					{
						return true;
					}
				}

				// Reached only after all 72 ids were asked and none is active.
				return false;
			}
		}
	}
}
