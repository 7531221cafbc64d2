/*
 * Two property zones of a connection view model that link a property editor to one connection
 * object. Each editable row reads its value from the connection, writes a new value back only when
 * it differs and then calls NotifyPropertiesChanged, and has a matching visibility property that
 * asks the connection whether the row's id is active. GPlateCBB_VM_Zone9 holds plain value rows.
 * GPlateCBB_VM_Zone10 builds filtered article factories from the database when it is constructed,
 * supplies dropdown and article lists for its rows, and reports through IsAnyDataActive whether
 * any id in its range is active.
 */
#region Using directives
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
#endregion

namespace GBConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		#region Property zone classes definitions

		private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
		{
			#region Properties

			/// <summary>
			/// Each editable row pairs a PropertyAttribute id with a PropertyVisible property
			/// carrying the same id, and the visibility getter asks the connection whether that
			/// same id is active. If the IDs in the pair drift apart, a row can be shown while the
			/// model treats its value as inactive, or be hidden while it still applies.
			/// </summary>
			[PropertyAttribute(137, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("76 mm")]
			public Quantity RColCnx_CA_BP_bolts_spaV
			{
				// The value is read from the connection on every get and nothing is cached, so
				// changes made to the model elsewhere show up on the next read.
				get
				{
					return this.mConnection.RColCnx_CA_BP_bolts_spaV;
				}

				set
				{
					// Writing back the current value returns here, so no notification is raised
					// when nothing changed.
					if (this.mConnection.RColCnx_CA_BP_bolts_spaV == value)
					{
						return;
					}

					this.mConnection.RColCnx_CA_BP_bolts_spaV = value;

					// The notification comes only after the connection holds the new value, so
					// anything that re-reads the zone in response sees the update.
					this.NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// This attribute's id must match the PropertyAttribute id above so the editor pairs
			/// this flag with the spacing row.
			/// </summary>
			[PropertyVisible(137)]
			public bool IsVisibleRColCnx_CA_BP_bolts_spaV
			{
				get
				{
					// The result can change whenever other connection values change, which is why
					// it is worked out on each get.
					return this.mConnection.IsActive(137);
				}
			}

			/// <summary>
			/// OrderIndex 42 follows the 41 of the previous row, and these indexes set where the
			/// rows appear in the editor.
			/// </summary>
			[PropertyAttribute(138, "LABEL_RCL_000001BB", typeof(GBStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("35 mm")]
			public Quantity RColCnx_CA_BP_Leh
			{
				get
				{
					return this.mConnection.RColCnx_CA_BP_Leh;
				}

				set
				{
					// Same early return as the other setters: an equal value leaves the connection
					// and the editor untouched.
					if (this.mConnection.RColCnx_CA_BP_Leh == value)
					{
						return;
					}

					this.mConnection.RColCnx_CA_BP_Leh = value;

					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(138)]
			public bool IsVisibleRColCnx_CA_BP_Leh
			{
				get
				{
					return this.mConnection.IsActive(138);
				}
			}

			/// <summary>
			/// The default in QuantitySpecifications is 35 mm, the same as the Leh row above.
			/// </summary>
			[PropertyAttribute(139, "LABEL_RCL_000001BC", typeof(GBStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("35 mm")]
			public Quantity RColCnx_CA_BP_Lev
			{
				get
				{
					return this.mConnection.RColCnx_CA_BP_Lev;
				}

				set
				{
					if (this.mConnection.RColCnx_CA_BP_Lev == value)
					{
						return;
					}

					this.mConnection.RColCnx_CA_BP_Lev = value;

					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(139)]
			public bool IsVisibleRColCnx_CA_BP_Lev
			{
				get
				{
					return this.mConnection.IsActive(139);
				}
			}

			/// <summary>
			/// The id comes from the EItemId enum rather than a literal, and the same expression is
			/// used in the visibility attribute and the IsActive call, so all three stay matched if
			/// the enum value changes.
			/// </summary>
			[PropertyAttribute((int)EItemId.RColCnx_CA_BP_welds_Weld, "LABEL_RCL_000001F2", typeof(GBStrings), OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
			public string RColCnx_CA_BP_welds_Weld
			{
				get
				{
					// The weld is held as a string, so a different name counts as a different
					// value in the setter's comparison.
					return this.mConnection.RColCnx_CA_BP_welds_Weld;
				}

				set
				{
					if (this.mConnection.RColCnx_CA_BP_welds_Weld == value)
					{
						return;
					}

					this.mConnection.RColCnx_CA_BP_welds_Weld = value;

					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)EItemId.RColCnx_CA_BP_welds_Weld)]
			public bool IsVisibleRColCnx_CA_BP_welds_Weld
			{
				get
				{
					return this.mConnection.IsActive((int)EItemId.RColCnx_CA_BP_welds_Weld);
				}
			}

			/// <summary>
			/// This row has no QuantitySpecifications, so the editor treats it as a plain integer
			/// rather than a quantity with units.
			/// </summary>
			[PropertyAttribute(141, "LABEL_RCL_000001FC", typeof(GBStrings), OrderIndex = 45, Html = "FilletWeld", IsLeading = false)]
			public int RColCnx_CA_BP_welds_Weld_D
			{
				get
				{
					return this.mConnection.RColCnx_CA_BP_welds_Weld_D;
				}

				set
				{
					if (this.mConnection.RColCnx_CA_BP_welds_Weld_D == value)
					{
						return;
					}

					this.mConnection.RColCnx_CA_BP_welds_Weld_D = value;

					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(141)]
			public bool IsVisibleRColCnx_CA_BP_welds_Weld_D
			{
				get
				{
					return this.mConnection.IsActive(141);
				}
			}

			/// <summary>
			/// Html is "LengthCnx" here, while the rows above use "BoltsGroup" and "FilletWeld".
			/// </summary>
			[PropertyAttribute(142, "LABEL_RCL_000001BF", typeof(GBStrings), OrderIndex = 46, Html = "LengthCnx", IsLeading = false)]
			[QuantitySpecifications("250.0 mm")]
			public Quantity RColCnx_CA_SP_L
			{
				get
				{
					return this.mConnection.RColCnx_CA_SP_L;
				}

				set
				{
					if (this.mConnection.RColCnx_CA_SP_L == value)
					{
						return;
					}

					this.mConnection.RColCnx_CA_SP_L = value;

					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(142)]
			public bool IsVisibleRColCnx_CA_SP_L
			{
				get
				{
					// This is the last row of this zone, with OrderIndex 46.
					return this.mConnection.IsActive(142);
				}
			}
			#endregion

		}

		[PropertyGroup("LABEL_RCL_000001F7", typeof(GBStrings), 0, 1)]
		[PropertyGroup("LABEL_RCL_0000014E", typeof(GBStrings), 2, 16)]
		[PropertyGroup("LABEL_RCL_000001CB", typeof(GBStrings), 17, 20)]
		[PropertyGroup("LABEL_RCL_000001CC", typeof(GBStrings), 21, 33)]
		[PropertyGroup("LABEL_RCL_0000006D", typeof(GBStrings), 34, 46)]
		private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
		{
			#region Fields

			/// <summary>
			/// Every row getter, setter, visibility check and IsAnyDataActive reads this one
			/// connection, which is set once in the constructor.
			/// </summary>
			private readonly IGPlateCBB mConnection;
			/// <summary>
			/// The database is the source for all nine factories and is also used inside the filter
			/// delegates when they run.
			/// </summary>
			private readonly IConnectionDatabase mDatabase;

			/// <summary>
			/// Each article list has its own factory field, even where several lists use the same
			/// source and the same filter.
			/// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLColCnx_SP_Material;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLColCnx_SP_BP_bolts_bolt;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLColCnx_SP_SP_welds_Weld;
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLColCnx_CA_Angle;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLColCnx_CA_Material;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLColCnx_CA_SP_bolts_bolt;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLColCnx_CA_SP_welds_Weld;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLColCnx_CA_BP_bolts_bolt;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLColCnx_CA_BP_welds_Weld;
			#endregion
			#region Constructor
			public GPlateCBB_VM_Zone10(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				// Both references are stored before the factories are built, because the filter
				// delegates below capture mDatabase.
				mConnection = Connection;
				mDatabase = Database;
				// The filter receives an item name, looks the item up again in
				// mDatabase.Materials, and keeps it only when its MaterialType is Steel.
				mArticleFactoryLColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
																													delegate(string Item)
																													{
																														return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
																													});
				// No filter delegate is given here, unlike the material and angle factories.
				mArticleFactoryLColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryLColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				// Sections pass the filter only when their Shape is L or AngledAngle, so other
				// section shapes are left out of the angle list.
				mArticleFactoryLColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
																													delegate(string Item)
																													{
																														return mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.AngledAngle;
																													});
				// This is a separate factory from mArticleFactoryLColCnx_SP_Material, but it uses
				// the same Steel-only filter.
				mArticleFactoryLColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
																													delegate(string Item)
																													{
																														return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
																													});
				// Bolt and weld factories for the angle lists also pass null, like the ones for
				// the plate lists.
				mArticleFactoryLColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryLColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryLColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryLColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
			}
			#endregion
			#region Overrides

			/// <summary>
			/// The zone reports data when any id from 143 to 189 is active, and returns false only
			/// when all of them are inactive. IDs that this zone shows no row for still count here.
			/// The range must stay in line with the IDs used by the properties below.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// The IDs are checked in ascending order and the first active one ends the search.
				// For example, if only 150 is active, the method returns true at the eighth check.
				if (mConnection.IsActive(143))
				{
					return true;
				}
				if (mConnection.IsActive(144))
				{
					return true;
				}
				if (mConnection.IsActive(145))
				{
					return true;
				}
				if (mConnection.IsActive(146))
				{
					return true;
				}
				if (mConnection.IsActive(147))
				{
					return true;
				}
				if (mConnection.IsActive(148))
				{
					return true;
				}
				if (mConnection.IsActive(149))
				{
					return true;
				}
				if (mConnection.IsActive(150))
				{
					return true;
				}
				if (mConnection.IsActive(151))
				{
					return true;
				}
				if (mConnection.IsActive(152))
				{
					return true;
				}
				if (mConnection.IsActive(153))
				{
					return true;
				}
				if (mConnection.IsActive(154))
				{
					return true;
				}
				if (mConnection.IsActive(155))
				{
					return true;
				}
				if (mConnection.IsActive(156))
				{
					return true;
				}
				if (mConnection.IsActive(157))
				{
					return true;
				}
				if (mConnection.IsActive(158))
				{
					return true;
				}
				if (mConnection.IsActive(159))
				{
					return true;
				}
				if (mConnection.IsActive(160))
				{
					return true;
				}
				if (mConnection.IsActive(161))
				{
					return true;
				}
				if (mConnection.IsActive(162))
				{
					// Each check runs the same IsActive query on the shared connection, so the
					// answer always reflects the current model state.
					return true;
				}
				if (mConnection.IsActive(163))
				{
					return true;
				}
				if (mConnection.IsActive(164))
				{
					return true;
				}
				if (mConnection.IsActive(165))
				{
					return true;
				}
				if (mConnection.IsActive(166))
				{
					return true;
				}
				if (mConnection.IsActive(167))
				{
					return true;
				}
				if (mConnection.IsActive(168))
				{
					return true;
				}
				if (mConnection.IsActive(169))
				{
					return true;
				}
				if (mConnection.IsActive(170))
				{
					return true;
				}
				if (mConnection.IsActive(171))
				{
					return true;
				}
				if (mConnection.IsActive(172))
				{
					return true;
				}
				if (mConnection.IsActive(173))
				{
					return true;
				}
				if (mConnection.IsActive(174))
				{
					return true;
				}
				if (mConnection.IsActive(175))
				{
					return true;
				}
				if (mConnection.IsActive(176))
				{
					return true;
				}
				if (mConnection.IsActive(177))
				{
					return true;
				}
				if (mConnection.IsActive(178))
				{
					return true;
				}
				if (mConnection.IsActive(179))
				{
					return true;
				}
				if (mConnection.IsActive(180))
				{
					return true;
				}
				if (mConnection.IsActive(181))
				{
					return true;
				}
				if (mConnection.IsActive(182))
				{
					return true;
				}
				if (mConnection.IsActive(183))
				{
					return true;
				}
				if (mConnection.IsActive(184))
				{
					return true;
				}
				if (mConnection.IsActive(185))
				{
					return true;
				}
				if (mConnection.IsActive(186))
				{
					return true;
				}
				if (mConnection.IsActive(187))
				{
					return true;
				}
				if (mConnection.IsActive(188))
				{
					return true;
				}
				if (mConnection.IsActive(189))
				{
					return true;
				}
				// This is reached only after all 47 IDs from 143 to 189 have been reported
				// inactive.
				return false;
			}

			#endregion

			#region Properties

			/// <summary>
			/// The connection stores this value as a GussetConnectorType, and the row exposes it as
			/// an int so that the dropdown keys can be used directly.
			/// </summary>
			[PropertyAttribute(143, "LABEL_RCL_000001B3", typeof(GBStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
			public int LColCnx_ClipType
			{
				get
				{
					// Convert.ToInt32 on the enum gives its numeric value, which is the key the
					// editor matches against LColCnx_ClipTypeList.
					return Convert.ToInt32(mConnection.LColCnx_ClipType);
				}

				set
				{
					// The enum is cast to int before comparing, so that the check works on the
					// same numbers the editor sends.
					if ((int)mConnection.LColCnx_ClipType == value)
					{
						return;
					}

					// The int from the editor is cast back to GussetConnectorType. Picking the
					// second list entry sends 2, which is stored as the enum member with value 2.
					mConnection.LColCnx_ClipType = (GussetConnectorType)value;

					this.NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// PropertyValues(143) ties this list to the row with id 143, giving the editor its
			/// choices.
			/// </summary>
			[PropertyValues(143)]
			public DisplayedKeyValuePair<int>[] LColCnx_ClipTypeList
			{
				get
				{
					// A new array is built on every get, with keys 1 and 2 and display text from
					// GBStrings.
					return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000084),
					new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_00000085),
					 };
				}
			}

			[PropertyVisible(143)]
			public bool IsVisibleLColCnx_ClipType
			{
				get
				{
					return this.mConnection.IsActive(143);
				}
			}

			/// <summary>
			/// This is the only row in this zone marked IsLeading = true.
			/// </summary>
			[PropertyAttribute(144, "LABEL_RCL_000001F0", typeof(GBStrings), OrderIndex = 1, Html = "Setback", IsLeading = true)]
			[QuantitySpecifications("40 mm")]
			public Quantity LeftBeam_s
			{
				get
				{
					return this.mConnection.LeftBeam_s;
				}

				set
				{
					if (this.mConnection.LeftBeam_s == value)
					{
						return;
					}

					this.mConnection.LeftBeam_s = value;

					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(144)]
			public bool IsVisibleLeftBeam_s
			{
				get
				{
					return this.mConnection.IsActive(144);
				}
			}

			/// <summary>
			/// The default for this quantity is 6 mm.
			/// </summary>
			[PropertyAttribute(145, "LABEL_RCL_0000007C", typeof(GBStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("6 mm")]
			public Quantity LColCnx_SP_tp
			{
				get
				{
					return this.mConnection.LColCnx_SP_tp;
				}

				set
				{
					if (this.mConnection.LColCnx_SP_tp == value)
					{
						return;
					}

					this.mConnection.LColCnx_SP_tp = value;

					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(145)]
			public bool IsVisibleLColCnx_SP_tp
			{
				get
				{
					return this.mConnection.IsActive(145);
				}
			}

			/// <summary>
			/// This list method and the Material row below share id 146, and that shared id is how
			/// the editor finds the article choices for that row.
			/// </summary>
			[PropertyArticleItemsValues(146, "LABEL_RCL_00000042", typeof(GBStrings))]
			public NameImagePair[] LColCnx_SP_MaterialArticleContent(string[] Criteria)
			{
				// With null criteria the whole filtered collection is returned, which here means
				// every material that passes the Steel check.
				if (Criteria == null)
				{
					return mArticleFactoryLColCnx_SP_Material.CreateCollection();
				}
				else
				{
					// A single criterion is passed on as one argument. For example, { "a" } calls
					// CreateCollection("a").
					if (Criteria.Length <= 1)
					{
						return mArticleFactoryLColCnx_SP_Material.CreateCollection(Criteria[0]);
					}
					else
					{
						// With two or more criteria only the first two are used. For example, {
						// "a", "b", "c" } calls CreateCollection("a", "b"), and "c" is ignored.
						return mArticleFactoryLColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
					}
				}
			}
			[PropertyAttribute(146, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
			public string LColCnx_SP_Material
			{
				get
				{
					return this.mConnection.LColCnx_SP_Material;
				}

				set
				{
					if (this.mConnection.LColCnx_SP_Material == value)
					{
						return;
					}

					this.mConnection.LColCnx_SP_Material = value;

					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(146)]
			public bool IsVisibleLColCnx_SP_Material
			{
				get
				{
					return this.mConnection.IsActive(146);
				}
			}

			/// <summary>
			/// The bolt list has no filter, so the factory is built over the whole bolt source.
			/// </summary>
			[PropertyArticleItemsValues(147, "LABEL_RCL_0000005D", typeof(GBStrings))]
			public NameImagePair[] LColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLColCnx_SP_BP_bolts_bolt.CreateCollection();
				}
				else
				{
					if (Criteria.Length <= 1)
					{
						return mArticleFactoryLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
					}
					else
					{
						return mArticleFactoryLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
					}
				}
			}
			/// <summary>
			/// This row uses the same label key as its article list method, LABEL_RCL_0000005D.
			/// </summary>
			[PropertyAttribute(147, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
			public string LColCnx_SP_BP_bolts_bolt
			{
				get
				{
					return this.mConnection.LColCnx_SP_BP_bolts_bolt;
				}

				set
				{
					if (this.mConnection.LColCnx_SP_BP_bolts_bolt == value)
					{
						return;
					}

					this.mConnection.LColCnx_SP_BP_bolts_bolt = value;

					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(147)]
			public bool IsVisibleLColCnx_SP_BP_bolts_bolt
			{
				get
				{
					return this.mConnection.IsActive(147);
				}
			}

			/// <summary>
			/// HoleTypes is handled the same way as the clip type, through an int that is cast in
			/// both directions.
			/// </summary>
			[PropertyAttribute(148, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 5, Html = "HTSlot", IsLeading = false)]
			public int LColCnx_SP_BP_bolts_bolt_HT
			{
				get
				{
					return Convert.ToInt32(mConnection.LColCnx_SP_BP_bolts_bolt_HT);
				}

				set
				{
					if ((int)mConnection.LColCnx_SP_BP_bolts_bolt_HT == value)
					{
						return;
					}

					mConnection.LColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;

					this.NotifyPropertiesChanged();
				}
			}
			[PropertyValues(148)]
			public DisplayedKeyValuePair<int>[] LColCnx_SP_BP_bolts_bolt_HTList
			{
				get
				{
					// The keys 0 to 3 are the ints that the setter casts to HoleTypes.
					return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000018),
					new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000019),
					new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000001A),
					new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000001B),
					 };
				}
			}

			[PropertyVisible(148)]
			public bool IsVisibleLColCnx_SP_BP_bolts_bolt_HT
			{
				get
				{
					return this.mConnection.IsActive(148);
				}
			}

			/// <summary>
			/// The int from the editor is cast to SlotDirection when it is stored, in the same way
			/// as the hole type row.
			/// </summary>
			[PropertyAttribute(149, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 6, Html = "HTSlot", IsLeading = false)]
			public int LColCnx_SP_BP_bolts_bolt_VertSlot
			{
				get
				{
					return Convert.ToInt32(mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot);
				}

				set
				{
					if ((int)mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot == value)
					{
						return;
					}

					mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;

					this.NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// The IDs 157, 160, 161, 166, 175, 178 and 187 link each list to a row through its id.
			/// Each id lies inside the 143 to 189 range checked by IsAnyDataActive.
			/// </summary>
			[PropertyArticleItemsValues(157, "LABEL_RCL_00000045", typeof(GBStrings))]
			public NameImagePair[] LColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
			{
				// Criteria are handled in the same three ways as in the material list: null, a
				// single criterion, or the first two of several.
				if (Criteria == null)
				{
					return mArticleFactoryLColCnx_SP_SP_welds_Weld.CreateCollection();
				}
				else
				{
					if (Criteria.Length <= 1)
					{
						return mArticleFactoryLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
					}
					else
					{
						return mArticleFactoryLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
					}
				}
			}
			/// <summary>
			/// Only sections that pass the L or AngledAngle filter set up in the constructor reach
			/// this list.
			/// </summary>
			[PropertyArticleItemsValues(160, "LABEL_RCL_00000041", typeof(GBStrings))]
			public NameImagePair[] LColCnx_CA_AngleArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLColCnx_CA_Angle.CreateCollection();
				}
				else
				{
					if (Criteria.Length <= 1)
					{
						return mArticleFactoryLColCnx_CA_Angle.CreateCollection(Criteria[0]);
					}
					else
					{
						return mArticleFactoryLColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
					}
				}
			}
			/// <summary>
			/// This list uses the second Steel-only material factory, not the one behind id 146.
			/// </summary>
			[PropertyArticleItemsValues(161, "LABEL_RCL_00000042", typeof(GBStrings))]
			public NameImagePair[] LColCnx_CA_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLColCnx_CA_Material.CreateCollection();
				}
				else
				{
					if (Criteria.Length <= 1)
					{
						return mArticleFactoryLColCnx_CA_Material.CreateCollection(Criteria[0]);
					}
					else
					{
						return mArticleFactoryLColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
					}
				}
			}
			/// <summary>
			/// This list, and the two bolt lists after it, each use their own unfiltered bolt
			/// factory.
			/// </summary>
			[PropertyArticleItemsValues(166, "LABEL_RCL_0000005D", typeof(GBStrings))]
			public NameImagePair[] LColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLColCnx_CA_SP_bolts_bolt.CreateCollection();
				}
				else
				{
					if (Criteria.Length <= 1)
					{
						return mArticleFactoryLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
					}
					else
					{
						return mArticleFactoryLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
					}
				}
			}
			/// <summary>
			/// The weld lists for 175 and 187 share label LABEL_RCL_00000045 with the one for 157,
			/// and are told apart only by their IDs.
			/// </summary>
			[PropertyArticleItemsValues(175, "LABEL_RCL_00000045", typeof(GBStrings))]
			public NameImagePair[] LColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLColCnx_CA_SP_welds_Weld.CreateCollection();
				}
				else
				{
					if (Criteria.Length <= 1)
					{
						return mArticleFactoryLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
					}
					else
					{
						return mArticleFactoryLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
					}
				}
			}
			[PropertyArticleItemsValues(178, "LABEL_RCL_0000005D", typeof(GBStrings))]
			public NameImagePair[] LColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLColCnx_CA_BP_bolts_bolt.CreateCollection();
				}
				else
				{
					if (Criteria.Length <= 1)
					{
						return mArticleFactoryLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
					}
					else
					{
						return mArticleFactoryLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
					}
				}
			}
			/// <summary>
			/// This is the highest list id in this zone, 187, which still lies below the 189 upper
			/// bound checked by IsAnyDataActive.
			/// </summary>
			[PropertyArticleItemsValues(187, "LABEL_RCL_00000045", typeof(GBStrings))]
			public NameImagePair[] LColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLColCnx_CA_BP_welds_Weld.CreateCollection();
				}
				else
				{
					if (Criteria.Length <= 1)
					{
						return mArticleFactoryLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
					}
					else
					{
						return mArticleFactoryLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
					}
				}
			}
			#endregion

		}

		#endregion

	}
}
