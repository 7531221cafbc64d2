/*
 * Builds the property-editor view of one zone of a connection, covering setback, connection type
 * flags and bolt-group settings. Each property is tied to an integer id by attributes, and several
 * kinds of member share that id. A property reads and writes straight through to mConnection. Its
 * IsVisible companion asks mConnection.IsActive with the same id. An ArticleContent method with
 * that id supplies the drop-down items, drawn from factories the constructor builds over the
 * database's bolts, welds, materials and sections. IsAnyDataActive answers for the whole zone by
 * testing the full id range at once.
 */
using System;

using General.Core;

using Bentley.Structural.Units;

using General.ControlsBuilder;

using General.DesktopControls.PropertyEditor;

using ConnectionDesignFramework.Framework;

using ConnectionDesignFramework.Database;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using GBConnectionDesign.LanguageStrings;

namespace GBConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM
    {
		private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
		{

			/// <summary>
			/// The two fields must be assigned before the factories are built, because every
			/// factory reads mDatabase right away for its source list.
			/// </summary>
			public GPlateCBB_VM_Zone20(GBConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				


				// The bolt and weld factories take null in place of a filter lambda, unlike the
				// material and section factories below, which pass one.
				mArticleFactoryLLBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryLLBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				// The filter keeps an item only when its material is carbon. The lambda looks the
				// item up by name through the mDatabase field each time it runs, so it goes on
				// reading that field after the constructor returns.
				mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Carbon; });
				// Only sections of T shape pass this filter.
				mArticleFactoryLLBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.T; });
				// Same carbon rule as the tee connector material. Each property still gets a
				// factory instance of its own.
				mArticleFactoryLLBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Carbon; });
				mArticleFactoryLLBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				// The claw angle list admits two section shapes, not one; a section of any other
				// shape is left out.
				mArticleFactoryLLBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) => { return (mDatabase.Sections[Item].Shape == SectionShapes.L) || (mDatabase.Sections[Item].Shape == SectionShapes.Zedging); });
				// The claw and splice material lists use the same carbon-only rule as the end
				// plate and tee connector lists.
				mArticleFactoryLLBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Carbon; });
				mArticleFactoryLLBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryLLBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Carbon; });
				mArticleFactoryLLBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
			}


			/// <summary>
			/// Returns true as soon as one listed id is active, and false only after all of them
			/// have been checked.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				#region Any Data Active
				// Keys 522 to 574 are the property IDs this zone owns, contiguous and inclusive;
				// the panel shows the zone when any one of them is active. A property added to the
				// zone with a new id must be added here too, or a zone holding only that property
				// stays hidden.
				int[] Keys = new int[]
				{
					522, 523, 524, 525, 526, 527, 528, 529, 530, 531,
					532, 533, 534, 535, 536, 537, 538, 539, 540, 541,
					542, 543, 544, 545, 546, 547, 548, 549, 550, 551,
					552, 553, 554, 555, 556, 557, 558, 559, 560, 561,
					562, 563, 564, 565, 566, 567, 568, 569, 570, 571,
					572, 573, 574
				};

				

				// The loop stops at the first active id, so at most 53 IsActive calls are made,
				// and that many only when nothing in the zone is active.
				for (int i = 0; i < Keys.Length; i++)
				{
					if (mConnection.IsActive(Keys[i]))
					{
						return true;
					}
				}

				#endregion
				return false;
			}



			/// <summary>
			/// The attribute id ties this item list to the property with the same id, 526, so the
			/// two IDs must stay equal or the drop-down gets no items. Each ArticleContent method
			/// below follows this pattern.
			/// </summary>
			[PropertyArticleItemsValues(526, @"LABEL_RCL_0000005D", (typeof(GBStrings)))]
			public NameImagePair[] LLBrace_DC_Bolts_boltArticleContent(string[] Criteria)
			{
				#region Bolts
				
				// Chooses a factory overload by the size of Criteria. Null means no criteria. A
				// non-null array must hold at least one element, since one element or fewer goes
				// to Criteria[0]. With two or more, only the first two are passed on and any later
				// elements are ignored.
				if (Criteria == null) { return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection(); }
				if (Criteria.Length <= 1) { return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]); }
				return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
				#endregion
				

			}
			/// <summary>
			/// Same three-way dispatch over a weld factory. Ids 537 and 547 share one label key but
			/// keep separate factories.
			/// </summary>
			[PropertyArticleItemsValues(537, @"LABEL_RCL_00000045", (typeof(GBStrings)))]
			public NameImagePair[] LLBrace_DC_WeldArticleContent(string[] Criteria)
			{
				#region Welds
				
				if (Criteria == null) { return mArticleFactoryLLBrace_DC_Weld.CreateCollection(); }
				if (Criteria.Length <= 1) { return mArticleFactoryLLBrace_DC_Weld.CreateCollection(Criteria[0]); }
				return mArticleFactoryLLBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
				#endregion
				

			}
			/// <summary>
			/// Item list for id 542. Its factory admits carbon materials only.
			/// </summary>
			[PropertyArticleItemsValues(542, @"LABEL_RCL_00000042", (typeof(GBStrings)))]
			public NameImagePair[] LLBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
			{
				#region Materials
				
				if (Criteria == null) { return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection(); }
				if (Criteria.Length <= 1) { return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]); }
				return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
				#endregion
				

			}
			/// <summary>
			/// Item list for id 543. Its factory admits T-shaped sections only.
			/// </summary>
			[PropertyArticleItemsValues(543, @"LABEL_RCL_00000041", (typeof(GBStrings)))]
			public NameImagePair[] LLBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
			{
				#region Sections
				
				if (Criteria == null) { return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection(); }
				if (Criteria.Length <= 1) { return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection(Criteria[0]); }
				return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
				#endregion
				

				}
			/// <summary>
			/// Item list for id 545. It uses the end plate's own carbon-only factory, not the tee
			/// connector's.
			/// </summary>
			[PropertyArticleItemsValues(545, @"LABEL_RCL_00000042", (typeof(GBStrings)))]
			public NameImagePair[] LLBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
			{
				#region Materials
				
				if (Criteria == null) { return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection(); }
				if (Criteria.Length <= 1) { return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]); }
				return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
				#endregion
				

			}
			/// <summary>
			/// Item list for id 547, the second weld list in this zone.
			/// </summary>
			[PropertyArticleItemsValues(547, @"LABEL_RCL_00000045", (typeof(GBStrings)))]
			public NameImagePair[] LLBrace_DC_EndWeldArticleContent(string[] Criteria)
			{
				#region Welds
				
				if (Criteria == null) { return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection(); }
				if (Criteria.Length <= 1) { return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection(Criteria[0]); }
				return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
				#endregion
				

				}
			/// <summary>
			/// Item list for id 550. It is the one list in this zone whose filter admits two
			/// section shapes.
			/// </summary>
			[PropertyArticleItemsValues(550, @"LABEL_RCL_00000041", (typeof(GBStrings)))]
			public NameImagePair[] LLBrace_Claw_AngleArticleContent(string[] Criteria)
			{
				#region Sections
				
				if (Criteria == null) { return mArticleFactoryLLBrace_Claw_Angle.CreateCollection(); }
				if (Criteria.Length <= 1) { return mArticleFactoryLLBrace_Claw_Angle.CreateCollection(Criteria[0]); }
				return mArticleFactoryLLBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
				#endregion
				

			}
			/// <summary>
			/// Item list for id 551, from the claw's carbon-only material factory.
			/// </summary>
			[PropertyArticleItemsValues(551, @"LABEL_RCL_00000042", (typeof(GBStrings)))]
			public NameImagePair[] LLBrace_Claw_MaterialArticleContent(string[] Criteria)
			{
				#region Materials
				
				if (Criteria == null) { return mArticleFactoryLLBrace_Claw_Material.CreateCollection(); }
				if (Criteria.Length <= 1) { return mArticleFactoryLLBrace_Claw_Material.CreateCollection(Criteria[0]); }
				return mArticleFactoryLLBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
				#endregion
				

			}
			/// <summary>
			/// Item list for id 553. It uses the claw's own bolt factory, apart from the ones for
			/// ids 526 and 563.
			/// </summary>
			[PropertyArticleItemsValues(553, @"LABEL_RCL_0000005D", (typeof(GBStrings)))]
			public NameImagePair[] LLBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
			{
				#region Bolts
				
				if (Criteria == null) { return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection(); }
				if (Criteria.Length <= 1) { return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]); }
				return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
				#endregion
				

			}
			/// <summary>
			/// Item list for id 562, from the splice's carbon-only material factory.
			/// </summary>
			[PropertyArticleItemsValues(562, @"LABEL_RCL_00000042", (typeof(GBStrings)))]
			public NameImagePair[] LLBrace_Splice_MaterialArticleContent(string[] Criteria)
			{
				#region Materials
				
				if (Criteria == null) { return mArticleFactoryLLBrace_Splice_Material.CreateCollection(); }
				if (Criteria.Length <= 1) { return mArticleFactoryLLBrace_Splice_Material.CreateCollection(Criteria[0]); }
				return mArticleFactoryLLBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
				#endregion
				

			}
			/// <summary>
			/// Item list for id 563, the third of this zone's separate bolt factories.
			/// </summary>
			[PropertyArticleItemsValues(563, @"LABEL_RCL_0000005D", (typeof(GBStrings)))]
			public NameImagePair[] LLBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
			{
				#region Bolts
				
				if (Criteria == null) { return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection(); }
				if (Criteria.Length <= 1) { return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]); }
				return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
				#endregion
				

			}


			#region Conn Data
                #region LLBrace_s

			/// <summary>
			/// This is the only property here marked IsLeading = true, and it has OrderIndex 0. The
			/// OrderIndex values of the properties below rise by one in step with their ids, from
			/// 522 up to 534.
			/// </summary>
			[PropertyAttribute(522, @"LABEL_RCL_0000019F", (typeof(GBStrings)), IsLeading = true, OrderIndex = 0, Html = "Setback")]
			[QuantitySpecifications("25 mm")]
			public Quantity LLBrace_s
			{
				get
				{
					// Nothing is cached in the view model: each get reads the connection again.
					return mConnection.LLBrace_s;

				}
				set
				{
					// Stops early when the value is unchanged, so setting the same value raises no
					// change notification.
					if (mConnection.LLBrace_s == value)
					{
						return;
					}

					mConnection.LLBrace_s = value;

					// Raised after the write and with no property name, so whatever re-reads the
					// view model sees the stored value.
					NotifyPropertiesChanged();

				}
			}
			/// <summary>
			/// Visibility is decided wholly by the connection's IsActive answer for id 522; the
			/// view model adds no rule of its own.
			/// </summary>
			[PropertyVisibleAttribute(522)]
			public bool IsVisibleLLBrace_s { get { return mConnection.IsActive(522); } }
            #endregion
			#endregion

			#region Conn Data
                #region LLBrace_WithAngles

			/// <summary>
			/// Ids 523 and 524 are two separate bool properties under the same Html group,
			/// "CnxType". Each is stored on its own, and this setter does not change the other.
			/// </summary>
			[PropertyAttribute(523, @"LABEL_RCL_000001A0", (typeof(GBStrings)), IsLeading = false, OrderIndex = 1, Html = "CnxType")]
			public bool LLBrace_WithAngles
			{
				get
				{
					return mConnection.LLBrace_WithAngles;

				}
				set
				{
					if (mConnection.LLBrace_WithAngles == value)
					{
						return;
					}

					mConnection.LLBrace_WithAngles = value;

					NotifyPropertiesChanged();

				}
			}
			[PropertyVisibleAttribute(523)]
			public bool IsVisibleLLBrace_WithAngles { get { return mConnection.IsActive(523); } }
            #endregion
			#endregion

			#region Conn Data
                #region LLBrace_WithPlates

			[PropertyAttribute(524, @"LABEL_RCL_000001A1", (typeof(GBStrings)), IsLeading = false, OrderIndex = 2, Html = "CnxType")]
			public bool LLBrace_WithPlates
			{
				get
				{
					return mConnection.LLBrace_WithPlates;

				}
				set
				{
					if (mConnection.LLBrace_WithPlates == value)
					{
						return;
					}

					mConnection.LLBrace_WithPlates = value;

					NotifyPropertiesChanged();

				}
			}
			[PropertyVisibleAttribute(524)]
			public bool IsVisibleLLBrace_WithPlates { get { return mConnection.IsActive(524); } }
            #endregion
			#endregion

			#region Conn Data
                #region LLBrace_DC_Welded

			[PropertyAttribute(525, @"LABEL_RCL_00000020", (typeof(GBStrings)), IsLeading = false, OrderIndex = 3, Html = "boltedWeldedDC")]
			public Int32 LLBrace_DC_Welded
			{
				get
				{
					// Shown to the editor as an Int32 although the connection stores a
					// ConnectionTypes enum. Convert.ToInt32 gives the enum's numeric value, which
					// has to match a key in LLBrace_DC_WeldedList for the editor to show a choice.
					return Convert.ToInt32(mConnection.LLBrace_DC_Welded);

				}
				set
				{
					// Compares by the enum's numeric value. For example, picking key 2 while the
					// stored value is already 2 returns here without writing or notifying.
					if ((Int32)mConnection.LLBrace_DC_Welded == value)
					{
						return;
					}

					// A C# cast from int to an enum does not check that the number is a defined
					// member, so the keys offered in the list below are what limit the values
					// written here.
					mConnection.LLBrace_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes)value;

					NotifyPropertiesChanged();

				}
			}
			[PropertyValuesAttribute(525)]
			public DisplayedKeyValuePair<int>[] LLBrace_DC_WeldedList
			{
				get
				{
					// Offers keys 1 and 2 only, so no choice for 0 is given. The labels come from
					// GBStrings and are not set here.
					return new DisplayedKeyValuePair<int>[] {
						new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000089),
						new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000008A)						};
				}
			}
			[PropertyVisibleAttribute(525)]
			public bool IsVisibleLLBrace_DC_Welded { get { return mConnection.IsActive(525); } }
            #endregion
			#endregion

			#region Conn Data
                #region LLBrace_DC_Bolts_bolt

			[PropertyAttribute(526, @"LABEL_RCL_0000005D", (typeof(GBStrings)), IsLeading = false, OrderIndex = 4, Html = "Bolt")]
			public String LLBrace_DC_Bolts_bolt
			{
				get
				{
					// Holds the chosen bolt's name as a string. Its drop-down items come from
					// LLBrace_DC_Bolts_boltArticleContent, which is linked to it by the shared id
					// 526.
					return mConnection.LLBrace_DC_Bolts_bolt;

				}
				set
				{
					if (mConnection.LLBrace_DC_Bolts_bolt == value)
					{
						return;
					}

					mConnection.LLBrace_DC_Bolts_bolt = value;

					NotifyPropertiesChanged();

				}
			}
			[PropertyVisibleAttribute(526)]
			public bool IsVisibleLLBrace_DC_Bolts_bolt { get { return mConnection.IsActive(526); } }
            #endregion
			#endregion

			#region Conn Data
                #region LLBrace_DC_Bolts_bolt_HT

			[PropertyAttribute(527, @"LABEL_RCL_000001A2", (typeof(GBStrings)), IsLeading = false, OrderIndex = 5, Html = "HTSlot")]
			public Int32 LLBrace_DC_Bolts_bolt_HT
			{
				get
				{
					// Same int-over-enum pattern as LLBrace_DC_Welded, here over HoleTypes. The
					// list below offers the four keys 0 to 3.
					return Convert.ToInt32(mConnection.LLBrace_DC_Bolts_bolt_HT);

				}
				set
				{
					if ((Int32)mConnection.LLBrace_DC_Bolts_bolt_HT == value)
					{
						return;
					}

					// Any int is cast to HoleTypes without a check, so values are kept in range
					// only by the four listed keys.
					mConnection.LLBrace_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;

					NotifyPropertiesChanged();

				}
			}
			[PropertyValuesAttribute(527)]
			public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_HTList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[] {
						new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000018),
						new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000019),
						new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000001A),
						new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000001B)						};
				}
			}
			[PropertyVisibleAttribute(527)]
			public bool IsVisibleLLBrace_DC_Bolts_bolt_HT { get { return mConnection.IsActive(527); } }
            #endregion
			#endregion

			#region Conn Data
                #region LLBrace_DC_Bolts_bolt_VertSlot

			[PropertyAttribute(528, @"LABEL_RCL_000001A3", (typeof(GBStrings)), IsLeading = false, OrderIndex = 6, Html = "HTSlot")]
			public Int32 LLBrace_DC_Bolts_bolt_VertSlot
			{
				get
				{
					// Int32 view of a SlotDirection enum. It shares the "HTSlot" Html group with
					// the hole type property above.
					return Convert.ToInt32(mConnection.LLBrace_DC_Bolts_bolt_VertSlot);

				}
				set
				{
					if ((Int32)mConnection.LLBrace_DC_Bolts_bolt_VertSlot == value)
					{
						return;
					}

					mConnection.LLBrace_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;

					NotifyPropertiesChanged();

				}
			}
			[PropertyValuesAttribute(528)]
			public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_VertSlotList
			{
				get
				{
					// Only keys 0 and 1 are offered. They are listed in that order, each with its
					// own label.
					return new DisplayedKeyValuePair<int>[] {
						new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000012),
						new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000011)						};
				}
			}
			[PropertyVisibleAttribute(528)]
			public bool IsVisibleLLBrace_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(528); } }
            #endregion
			#endregion

			#region Conn Data
                #region LLBrace_DC_Bolts_ncol

			[PropertyAttribute(529, @"LABEL_RCL_0000005F", (typeof(GBStrings)), IsLeading = false, OrderIndex = 7, Html = "BoltsGroup")]
			public Int32 LLBrace_DC_Bolts_ncol
			{
				get
				{
					// Ids 529 to 534 all use the "BoltsGroup" Html group, so the column and row
					// counts, spacings and edge distances are grouped together.
					return mConnection.LLBrace_DC_Bolts_ncol;

				}
				set
				{
					if (mConnection.LLBrace_DC_Bolts_ncol == value)
					{
						return;
					}

					// The count goes to the connection as given; this setter applies no bound of
					// its own.
					mConnection.LLBrace_DC_Bolts_ncol = value;

					NotifyPropertiesChanged();

				}
			}
			[PropertyVisibleAttribute(529)]
			public bool IsVisibleLLBrace_DC_Bolts_ncol { get { return mConnection.IsActive(529); } }
            #endregion
			#endregion

			#region Conn Data
                #region LLBrace_DC_Bolts_nrow

			[PropertyAttribute(530, @"LABEL_RCL_00000060", (typeof(GBStrings)), IsLeading = false, OrderIndex = 8, Html = "BoltsGroup")]
			public Int32 LLBrace_DC_Bolts_nrow
			{
				get
				{
					return mConnection.LLBrace_DC_Bolts_nrow;

				}
				set
				{
					if (mConnection.LLBrace_DC_Bolts_nrow == value)
					{
						return;
					}

					// Like ncol, the row count passes through unchanged, with only the equality
					// check in front of it.
					mConnection.LLBrace_DC_Bolts_nrow = value;

					NotifyPropertiesChanged();

				}
			}
			[PropertyVisibleAttribute(530)]
			public bool IsVisibleLLBrace_DC_Bolts_nrow { get { return mConnection.IsActive(530); } }
            #endregion
			#endregion

			#region Conn Data
                #region LLBrace_DC_Bolts_spaH

			[PropertyAttribute(531, @"LABEL_RCL_00000062", (typeof(GBStrings)), IsLeading = false, OrderIndex = 9, Html = "BoltsGroup")]
			[QuantitySpecifications("76 mm")]
			public Quantity LLBrace_DC_Bolts_spaH
			{
				get
				{
					// A Quantity, not a plain number. Its QuantitySpecifications text, "76 mm", is
					// the same as for LLBrace_DC_Bolts_spaV.
					return mConnection.LLBrace_DC_Bolts_spaH;

				}
				set
				{
					// Whether two Quantity values count as equal here depends on Quantity's own ==
					// operator.
					if (mConnection.LLBrace_DC_Bolts_spaH == value)
					{
						return;
					}

					mConnection.LLBrace_DC_Bolts_spaH = value;

					NotifyPropertiesChanged();

				}
			}
			[PropertyVisibleAttribute(531)]
			public bool IsVisibleLLBrace_DC_Bolts_spaH { get { return mConnection.IsActive(531); } }
            #endregion
			#endregion

			#region Conn Data
                #region LLBrace_DC_Bolts_spaV

			[PropertyAttribute(532, @"LABEL_RCL_00000061", (typeof(GBStrings)), IsLeading = false, OrderIndex = 10, Html = "BoltsGroup")]
			[QuantitySpecifications("76 mm")]
			public Quantity LLBrace_DC_Bolts_spaV
			{
				get
				{
					// Same read-through pattern as spaH, under id 532 and OrderIndex 10.
					return mConnection.LLBrace_DC_Bolts_spaV;

				}
				set
				{
					if (mConnection.LLBrace_DC_Bolts_spaV == value)
					{
						return;
					}

					mConnection.LLBrace_DC_Bolts_spaV = value;

					NotifyPropertiesChanged();

				}
			}
			[PropertyVisibleAttribute(532)]
			public bool IsVisibleLLBrace_DC_Bolts_spaV { get { return mConnection.IsActive(532); } }
            #endregion
			#endregion

			#region Conn Data
                #region LLBrace_DC_Leh

			[PropertyAttribute(533, @"LABEL_RCL_00000142", (typeof(GBStrings)), IsLeading = false, OrderIndex = 11, Html = "BoltsGroup")]
			[QuantitySpecifications("40 mm")]
			public Quantity LLBrace_DC_Leh
			{
				get
				{
					// Edge distance under id 533. It shares the "40 mm" specification text with
					// LLBrace_DC_Lev.
					return mConnection.LLBrace_DC_Leh;

				}
				set
				{
					if (mConnection.LLBrace_DC_Leh == value)
					{
						return;
					}

					// Written straight to the connection; no other property of this view model is
					// changed here.
					mConnection.LLBrace_DC_Leh = value;

					NotifyPropertiesChanged();

				}
			}
			[PropertyVisibleAttribute(533)]
			public bool IsVisibleLLBrace_DC_Leh { get { return mConnection.IsActive(533); } }
            #endregion
			#endregion

			#region Conn Data
                #region LLBrace_DC_Lev

			[PropertyAttribute(534, @"LABEL_RCL_00000143", (typeof(GBStrings)), IsLeading = false, OrderIndex = 12, Html = "BoltsGroup")]
			[QuantitySpecifications("40 mm")]
			public Quantity LLBrace_DC_Lev
			{
				get
				{
					// Id 534 with OrderIndex 12, the last id in the property section, which keeps
					// the order index in step with the id.
					return mConnection.LLBrace_DC_Lev;

				}
				set
				{
					if (mConnection.LLBrace_DC_Lev == value)
					{
						return;
					}

					mConnection.LLBrace_DC_Lev = value;

					NotifyPropertiesChanged();

				}
			}
			/// <summary>
			/// As with every IsVisible property here, this must use the same id as its property's
			/// PropertyAttribute, or the visibility will follow a different property.
			/// </summary>
			[PropertyVisibleAttribute(534)]
			public bool IsVisibleLLBrace_DC_Lev { get { return mConnection.IsActive(534); } }
            #endregion
			#endregion



		}
    }
}
