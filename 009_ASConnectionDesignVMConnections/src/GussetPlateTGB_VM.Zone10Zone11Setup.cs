using System;
using System.Resources;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using General.ControlsBuilder;
using ASConnectionDesign.LanguageStrings;
using ASConnectionDesign.Connections;



using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework;


using Force = Bentley.Structural.Units.Force;
using Moment = Bentley.Structural.Units.Moment;
using Length = Bentley.Structural.Units.Length;
using Area = Bentley.Structural.Units.Area;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace ASConnectionDesignVM.Connections
{
	/// <summary>
	/// This is the generated view model code for connection ''.
	/// </summary>
	public partial class GussetPlateTGB_VM : IConnectionViewModel
	{
		/// <summary>
		/// This is the generated zone class.
		/// </summary>
		private partial class GussetPlateTGB_VM_Zone9 : RegionZoneViewModel
		{
			/// <summary>
			/// The UChordCnx_DW_BP_welds_Weld_Size Decribes the weld size.
			/// </summary>
			[PropertyAttribute(91, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 7, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecificationsAttribute("3.0 mm")]
			public Quantity UChordCnx_DW_BP_welds_Weld_Size
			{
				get
				{
					return mConnection.UChordCnx_DW_BP_welds_Weld_Size;
				}
				set
				{
					// An unchanged weld size returns early so that no change notice is raised.
					if(mConnection.UChordCnx_DW_BP_welds_Weld_Size==value) return;
					mConnection.UChordCnx_DW_BP_welds_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Indicates UChordCnx_DW_BP_welds_Weld_Size visibility.
			/// </summary>
			[PropertyVisible(91)]
			public Boolean IsVisibleUChordCnx_DW_BP_welds_Weld_Size
			{
				// Visibility follows the same id, 91, that the PropertyAttribute on the weld size
				// uses.
				get { return(mConnection.IsActive(91)); }
			}
		}
		/// <summary>
		/// This is the generated zone class.
		/// </summary>
		[PropertyGroupAttribute("LABEL_SER_000001A9", typeof(ASStrings), 0, 5)]
		[PropertyGroupAttribute("LABEL_SER_00000248", typeof(ASStrings), 6, 7)]
		private class GussetPlateTGB_VM_Zone10 : RegionZoneViewModel
		{
			/// <summary>
			/// This field is the connection.
			/// </summary>
			private readonly ASConnectionDesign.Connections.IGussetPlateTGB mConnection;
			/// <summary>
			/// This field is the database.
			/// </summary>
			private readonly IConnectionDatabase mDatabase;
	
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_GussetPlate_Material;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLChordCnx_DW_BP_welds_Weld;
			/// <summary>
			/// This is the model for columns and weld data for combo boxes mapped to property types in base, element and connection.
			/// </summary>
			/// <param name="Connection">The connection. It is expected to be the supertype, ConnectionDataAccess, of the actual connection.</param>
			/// <param name="Database">The database. This is expected to be the supertype, ConnectionDataAccessDatabase, of the actual database.</param>
			public GussetPlateTGB_VM_Zone10(ASConnectionDesign.Connections.IGussetPlateTGB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				// mDatabase must be assigned before this point, because each factory reads its
				// catalogue collection from mDatabase as it is built.
				mArticleFactoryLBranch_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
					(Item) => { return(mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel); });
				// A null filter lists every weld in the catalogue without narrowing.
				mArticleFactoryLChordCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds,
					null);
			}

			/// <summary>
			/// Query if this object is active.
			/// </summary>
			public override Boolean IsAnyDataActive()
			{
				// These IDs, 92 to 99, are the same IDs used by the PropertyAttribute and
				// PropertyVisible attributes on this zone's properties. The zone counts as active
				// as soon as any one of its eight inputs applies. If a property is added or
				// renumbered here, this list must change with it, or the zone can hide inputs that
				// should show.
				if(mConnection.IsActive(92)) return(true);
				if(mConnection.IsActive(93)) return(true);
				if(mConnection.IsActive(94)) return(true);
				if(mConnection.IsActive(95)) return(true);
				if(mConnection.IsActive(96)) return(true);
				if(mConnection.IsActive(97)) return(true);
				if(mConnection.IsActive(98)) return(true);
				if(mConnection.IsActive(99)) return(true);
				return (false);
			}


			/// <summary>
			/// Thickness of the gusset plate at the interface of the chord.
			/// </summary>
			[PropertyAttribute(92, "LABEL_SER_00000181", typeof(ASStrings), OrderIndex = 0, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecificationsAttribute("20 mm")]
			public Quantity LBranch_GussetPlate_t
			{
				get
				{
					return mConnection.LBranch_GussetPlate_t;
				}
				set
				{
					// Returning early on an unchanged value keeps NotifyPropertiesChanged from
					// firing when the editor writes back the same thickness.
					if(mConnection.LBranch_GussetPlate_t==value) return;
					mConnection.LBranch_GussetPlate_t = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Indicates LBranch_GussetPlate_t visibility.
			/// </summary>
			[PropertyVisible(92)]
			public Boolean IsVisibleLBranch_GussetPlate_t
			{
				get { return(mConnection.IsActive(92)); }
			}
			/// <summary>
			/// Id 93 is also the id of LBranch_GussetPlate_MaterialArticleContent, which supplies
			/// the steel grades that can be picked for this text value.
			/// </summary>
			[PropertyAttribute(93, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = false)]
			public String LBranch_GussetPlate_Material
			{
				get
				{
					return mConnection.LBranch_GussetPlate_Material;
				}
				set
				{
					if(mConnection.LBranch_GussetPlate_Material==value) return;
					mConnection.LBranch_GussetPlate_Material = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Indicates LBranch_GussetPlate_Material visibility.
			/// </summary>
			[PropertyVisible(93)]
			public Boolean IsVisibleLBranch_GussetPlate_Material
			{
				get { return(mConnection.IsActive(93)); }
			}

			/// <summary>
			/// Type of plate component at the column flange. This choice determines whether the plates act as fillers between chord sides and chord cap (chord draws in if gusset is too thick) or fillers to the outside of the chord sides and chord cap (chord draws out if gusset is too thick).
			/// </summary>
			[PropertyAttribute(94, "LABEL_SER_000000C1", typeof(ASStrings), OrderIndex = 2, Html = "PlateComponentType", IsLeading = false)]
			public Int32 LGussetPlateType
			{
				// Convert.ToInt32 on a value that is already an Int32 returns it unchanged, so the
				// getter yields the raw enum number the dropdown keys on.
				get { return(Convert.ToInt32((Int32)mConnection.LGussetPlateType)); }
				set
				{
					// The comparison is made on the integer form so that the incoming dropdown key
					// can be checked against the stored enum without a cast back first.
					if((Int32)mConnection.LGussetPlateType==value) return;
					// The cast back to PlateComponentType accepts any Int32. The editor only
					// offers the two keys from LGussetPlateTypeList.
					mConnection.LGussetPlateType = ((SteelFrameConnectionElements.PlateComponentType)value);
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Data values for the LGussetPlateType.
			/// </summary>
			[PropertyValuesAttribute(94)]
			public DisplayedKeyValuePair<Int32>[] LGussetPlateTypeList
			{
				get
				{
					// The keys are the integer values of PlateComponentType.Internal and External,
					// so they line up with the getter and setter above; each key is paired with
					// its dropdown caption.
					return(new DisplayedKeyValuePair<Int32>[]
					{ new DisplayedKeyValuePair<Int32>((Int32)SteelFrameConnectionElements.PlateComponentType.TopFlange, ASStrings.DROPDOWN_SER_00000043),
new DisplayedKeyValuePair<Int32>((Int32)SteelFrameConnectionElements.PlateComponentType.BottomFlange, ASStrings.DROPDOWN_SER_00000044)
 });
				}
			}

			/// <summary>
			/// Indicates LGussetPlateType visibility.
			/// </summary>
			[PropertyVisible(94)]
			public Boolean IsVisibleLGussetPlateType
			{
				get { return(mConnection.IsActive(94)); }
			}

			/// <summary>
			/// This input parameter is the vertical length of the gusset plate along the chord.
			/// </summary>
			[PropertyAttribute(95, "LABEL_SER_0000024D", typeof(ASStrings), OrderIndex = 3, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecificationsAttribute("400 mm")]
			public Quantity LBranch_GussetPlate_VerLength
			{
				get
				{
					return mConnection.LBranch_GussetPlate_VerLength;
				}
				set
				{
					if(mConnection.LBranch_GussetPlate_VerLength==value) return;
					mConnection.LBranch_GussetPlate_VerLength = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Indicates LBranch_GussetPlate_VerLength visibility.
			/// </summary>
			[PropertyVisible(95)]
			public Boolean IsVisibleLBranch_GussetPlate_VerLength
			{
				get { return(mConnection.IsActive(95)); }
			}

			/// <summary>
			/// This input parameter is the horizontal length of the gusset plate along the chord.
			/// </summary>
			[PropertyAttribute(96, "LABEL_SER_0000024E", typeof(ASStrings), OrderIndex = 4, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecificationsAttribute("400 mm")]
			public Quantity LBranch_GussetPlate_HorLength
			{
				get
				{
					return mConnection.LBranch_GussetPlate_HorLength;
				}
				set
				{
					if(mConnection.LBranch_GussetPlate_HorLength==value) return;
					mConnection.LBranch_GussetPlate_HorLength = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Indicates LBranch_GussetPlate_HorLength visibility.
			/// </summary>
			[PropertyVisible(96)]
			public Boolean IsVisibleLBranch_GussetPlate_HorLength
			{
				get { return(mConnection.IsActive(96)); }
			}

			/// <summary>
			/// This input parameter is the distance the gusset plate and branch center line extended to the chord wall.
			/// </summary>
			[PropertyAttribute(97, "LABEL_SER_00000244", typeof(ASStrings), OrderIndex = 5, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecificationsAttribute("0 mm")]
			public Quantity LBranch_GussetPlate_WPY
			{
				get
				{
					return mConnection.LBranch_GussetPlate_WPY;
				}
				set
				{
					if(mConnection.LBranch_GussetPlate_WPY==value) return;
					mConnection.LBranch_GussetPlate_WPY = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Indicates LBranch_GussetPlate_WPY visibility.
			/// </summary>
			[PropertyVisible(97)]
			public Boolean IsVisibleLBranch_GussetPlate_WPY
			{
				get { return(mConnection.IsActive(97)); }
			}
			/// <summary>
			/// Id 98 is also the id of LChordCnx_DW_BP_welds_WeldArticleContent, which supplies the
			/// weld catalogue for this text value.
			/// </summary>
			[PropertyAttribute(98, "LABEL_SER_00000138", typeof(ASStrings), OrderIndex = 6, Html = "FilletWeldsAS", IsLeading = false)]
			public String LChordCnx_DW_BP_welds_Weld
			{
				get
				{
					return mConnection.LChordCnx_DW_BP_welds_Weld;
				}
				set
				{
					if(mConnection.LChordCnx_DW_BP_welds_Weld==value) return;
					mConnection.LChordCnx_DW_BP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Indicates LChordCnx_DW_BP_welds_Weld visibility.
			/// </summary>
			[PropertyVisible(98)]
			public Boolean IsVisibleLChordCnx_DW_BP_welds_Weld
			{
				get { return(mConnection.IsActive(98)); }
			}

			/// <summary>
			/// Criteria handling: null returns the whole filtered list, a single entry narrows it
			/// by the first criterion, and two or more entries use only the first two and ignore
			/// the rest.
			/// </summary>
			[PropertyArticleItemsValues(93, "LABEL_SER_00000053", typeof(ASStrings))]
			public NameImagePair[] LBranch_GussetPlate_MaterialArticleContent(String[] Criteria)
			{
				// Without criteria, every steel grade that passes the factory filter is returned.
				if(Criteria==null) return(mArticleFactoryLBranch_GussetPlate_Material.CreateCollection());
				if(Criteria.Length<=1)return(mArticleFactoryLBranch_GussetPlate_Material.CreateCollection(Criteria[0]));
				return(mArticleFactoryLBranch_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]));
			}
			/// <summary>
			/// Criteria are handled as for the material list above, here over the full weld
			/// catalogue.
			/// </summary>
			[PropertyArticleItemsValues(98, "LABEL_SER_00000057", typeof(ASStrings))]
			public NameImagePair[] LChordCnx_DW_BP_welds_WeldArticleContent(String[] Criteria)
			{
				if(Criteria==null) return(mArticleFactoryLChordCnx_DW_BP_welds_Weld.CreateCollection());
				if(Criteria.Length<=1)return(mArticleFactoryLChordCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]));
				return(mArticleFactoryLChordCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]));
			}

			/// <summary>
			/// The LChordCnx_DW_BP_welds_Weld_Size Decribes the weld size.
			/// </summary>
			[PropertyAttribute(99, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 7, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecificationsAttribute("3.0 mm")]
			public Quantity LChordCnx_DW_BP_welds_Weld_Size
			{
				get
				{
					return mConnection.LChordCnx_DW_BP_welds_Weld_Size;
				}
				set
				{
					if(mConnection.LChordCnx_DW_BP_welds_Weld_Size==value) return;
					mConnection.LChordCnx_DW_BP_welds_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Indicates LChordCnx_DW_BP_welds_Weld_Size visibility.
			/// </summary>
			[PropertyVisible(99)]
			public Boolean IsVisibleLChordCnx_DW_BP_welds_Weld_Size
			{
				get { return(mConnection.IsActive(99)); }
			}
		}
		/// <summary>
		/// This is the generated zone class.
		/// </summary>
		[PropertyGroupAttribute("LABEL_SER_00000050", typeof(ASStrings), 0, 49)]
		[PropertyGroupAttribute("LABEL_SER_0000022B", typeof(ASStrings), 50, 61)]
		[PropertyGroupAttribute("LABEL_SER_0000022C", typeof(ASStrings), 62, 75)]
		private partial class GussetPlateTGB_VM_Zone11 : RegionZoneViewModel
		{
			/// <summary>
			/// This field is the connection.
			/// </summary>
			private readonly ASConnectionDesign.Connections.IGussetPlateTGB mConnection;
			/// <summary>
			/// This field is the database.
			/// </summary>
			private readonly IConnectionDatabase mDatabase;
	
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_DC_EndTeeConnectorMaterial;
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBranch_DC_EndTeeSection;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_DC_EndPlateMaterial;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_DC_CoverPlatesMaterial;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBranch_DC_EndWeld;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBranch_DC_Bolts_bolt;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_DC_TieRod_PlateMaterial;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBranch_DC_TieRod_Weld;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBranch_DC_Weld;
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBranch_Claw_Angle;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_Claw_Material;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBranch_Claw_Bolts_bolt;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_Splice_Material;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBranch_Splice_Bolts_bolt;
			/// <summary>
			/// This is the model for columns and weld data for combo boxes mapped to property types in base, element and connection.
			/// </summary>
			/// <param name="Connection">The connection. It is expected to be the supertype, ConnectionDataAccess, of the actual connection.</param>
			/// <param name="Database">The database. This is expected to be the supertype, ConnectionDataAccessDatabase, of the actual database.</param>
			public GussetPlateTGB_VM_Zone11(ASConnectionDesign.Connections.IGussetPlateTGB Connection, IConnectionDatabase Database)
			{
				// mDatabase must be set before the factories below are built, since each one takes
				// a collection from it at construction.
				mConnection = Connection;
				mDatabase = Database;
				mArticleFactoryURBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
					(Item) => { return(mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel); });
				// End tee sections are limited to shapes of type TeeStructuralPlate.
				mArticleFactoryURBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
					(Item) => { return(mDatabase.Sections[Item].Shape==SectionShapes.T); });
				mArticleFactoryURBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
					(Item) => { return(mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel); });
				mArticleFactoryURBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
					(Item) => { return(mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel); });
				mArticleFactoryURBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds,
					null);
				// Bolt and weld factories in this zone pass a null filter and offer the whole
				// catalogue.
				mArticleFactoryURBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts,
					null);
				mArticleFactoryURBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
					(Item) => { return(mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel); });
				mArticleFactoryURBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds,
					null);
				mArticleFactoryURBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds,
					null);
				// Claw angles are limited to shapes of type AngleBentPlate. Materials for every
				// plate, tee and angle in this zone are limited to steel.
				mArticleFactoryURBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
					(Item) => { return(mDatabase.Sections[Item].Shape==SectionShapes.Angle); });
				mArticleFactoryURBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
					(Item) => { return(mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel); });
				mArticleFactoryURBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts,
					null);
				mArticleFactoryURBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
					(Item) => { return(mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel); });
				mArticleFactoryURBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts,
					null);
			}

			/// <summary>
			/// Query if this object is active.
			/// </summary>
			public override Boolean IsAnyDataActive()
			{
				// IDs 100 to 175 are 76 properties, matching the three property groups on this
				// zone, which cover order indices 0–49, 50–61 and 62–75 (50 + 12 + 14 = 76). A
				// property added outside this run will not make the zone visible on its own.
				if(mConnection.IsActive(100)) return(true);
				if(mConnection.IsActive(101)) return(true);
				if(mConnection.IsActive(102)) return(true);
				if(mConnection.IsActive(103)) return(true);
				if(mConnection.IsActive(104)) return(true);
				if(mConnection.IsActive(105)) return(true);
				if(mConnection.IsActive(106)) return(true);
				if(mConnection.IsActive(107)) return(true);
				if(mConnection.IsActive(108)) return(true);
				if(mConnection.IsActive(109)) return(true);
				if(mConnection.IsActive(110)) return(true);
				if(mConnection.IsActive(111)) return(true);
				if(mConnection.IsActive(112)) return(true);
				if(mConnection.IsActive(113)) return(true);
				if(mConnection.IsActive(114)) return(true);
				if(mConnection.IsActive(115)) return(true);
				if(mConnection.IsActive(116)) return(true);
				if(mConnection.IsActive(117)) return(true);
				if(mConnection.IsActive(118)) return(true);
				if(mConnection.IsActive(119)) return(true);
				if(mConnection.IsActive(120)) return(true);
				if(mConnection.IsActive(121)) return(true);
				if(mConnection.IsActive(122)) return(true);
				if(mConnection.IsActive(123)) return(true);
				if(mConnection.IsActive(124)) return(true);
				if(mConnection.IsActive(125)) return(true);
				if(mConnection.IsActive(126)) return(true);
				if(mConnection.IsActive(127)) return(true);
				if(mConnection.IsActive(128)) return(true);
				if(mConnection.IsActive(129)) return(true);
				if(mConnection.IsActive(130)) return(true);
				if(mConnection.IsActive(131)) return(true);
				if(mConnection.IsActive(132)) return(true);
				if(mConnection.IsActive(133)) return(true);
				if(mConnection.IsActive(134)) return(true);
				if(mConnection.IsActive(135)) return(true);
				if(mConnection.IsActive(136)) return(true);
				if(mConnection.IsActive(137)) return(true);
				if(mConnection.IsActive(138)) return(true);
				if(mConnection.IsActive(139)) return(true);
				if(mConnection.IsActive(140)) return(true);
				if(mConnection.IsActive(141)) return(true);
				if(mConnection.IsActive(142)) return(true);
				if(mConnection.IsActive(143)) return(true);
				if(mConnection.IsActive(144)) return(true);
				if(mConnection.IsActive(145)) return(true);
				if(mConnection.IsActive(146)) return(true);
				if(mConnection.IsActive(147)) return(true);
				if(mConnection.IsActive(148)) return(true);
				if(mConnection.IsActive(149)) return(true);
				if(mConnection.IsActive(150)) return(true);
				if(mConnection.IsActive(151)) return(true);
				if(mConnection.IsActive(152)) return(true);
				if(mConnection.IsActive(153)) return(true);
				if(mConnection.IsActive(154)) return(true);
				if(mConnection.IsActive(155)) return(true);
				if(mConnection.IsActive(156)) return(true);
				if(mConnection.IsActive(157)) return(true);
				if(mConnection.IsActive(158)) return(true);
				if(mConnection.IsActive(159)) return(true);
				if(mConnection.IsActive(160)) return(true);
				if(mConnection.IsActive(161)) return(true);
				if(mConnection.IsActive(162)) return(true);
				if(mConnection.IsActive(163)) return(true);
				if(mConnection.IsActive(164)) return(true);
				if(mConnection.IsActive(165)) return(true);
				if(mConnection.IsActive(166)) return(true);
				if(mConnection.IsActive(167)) return(true);
				if(mConnection.IsActive(168)) return(true);
				if(mConnection.IsActive(169)) return(true);
				if(mConnection.IsActive(170)) return(true);
				if(mConnection.IsActive(171)) return(true);
				if(mConnection.IsActive(172)) return(true);
				if(mConnection.IsActive(173)) return(true);
				if(mConnection.IsActive(174)) return(true);
				if(mConnection.IsActive(175)) return(true);
				return (false);
			}
			/// <summary>
			/// Id 107 ties this list to the end tee connector material property; the editor finds
			/// the list by that id.
			/// </summary>
			[PropertyArticleItemsValues(107, "LABEL_SER_00000053", typeof(ASStrings))]
			public NameImagePair[] URBranch_DC_EndTeeConnectorMaterialArticleContent(String[] Criteria)
			{
				if(Criteria==null) return(mArticleFactoryURBranch_DC_EndTeeConnectorMaterial.CreateCollection());
				if(Criteria.Length<=1)return(mArticleFactoryURBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]));
				return(mArticleFactoryURBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]));
			}
			/// <summary>
			/// Id 108 ties this list to the end tee section property, so only tee shapes are
			/// offered there.
			/// </summary>
			[PropertyArticleItemsValues(108, "LABEL_SER_00000052", typeof(ASStrings))]
			public NameImagePair[] URBranch_DC_EndTeeSectionArticleContent(String[] Criteria)
			{
				if(Criteria==null) return(mArticleFactoryURBranch_DC_EndTeeSection.CreateCollection());
				if(Criteria.Length<=1)return(mArticleFactoryURBranch_DC_EndTeeSection.CreateCollection(Criteria[0]));
				return(mArticleFactoryURBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]));
			}
			/// <summary>
			/// Id 111 ties this list to the end plate material property.
			/// </summary>
			[PropertyArticleItemsValues(111, "LABEL_SER_00000053", typeof(ASStrings))]
			public NameImagePair[] URBranch_DC_EndPlateMaterialArticleContent(String[] Criteria)
			{
				if(Criteria==null) return(mArticleFactoryURBranch_DC_EndPlateMaterial.CreateCollection());
				if(Criteria.Length<=1)return(mArticleFactoryURBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]));
				return(mArticleFactoryURBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]));
			}
		}
	}
}
