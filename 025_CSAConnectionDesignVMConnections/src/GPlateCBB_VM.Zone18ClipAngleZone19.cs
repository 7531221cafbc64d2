/*
 * Presents a steel connection's settings to a property editor through zone view models that each
 * read and write the shared connection object. Each editable property carries a numeric ID. A
 * visibility property with the same ID asks the connection whether that ID is active. Enumerated
 * settings also get a value list of integer keys and localized labels. Setters return early when
 * the value is unchanged; otherwise they write through to the connection and call
 * NotifyPropertiesChanged, so the editor refreshes only after a real change. The single-zone
 * gusset material picker is filled from the database through a factory that keeps only steel
 * materials.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using CSAConnectionDesign.Connections;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using Convert = System.Convert;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace CSAConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
	
		#region Zone 18

		[PropertyGroup("LABEL_DEP_0000004A", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 0, 1)]
		[PropertyGroup("LABEL_MAR_00000001", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 2, 16)]
		[PropertyGroup("LABEL_SER_0000006F", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 17, 18)]
		[PropertyGroup("LABEL_SER_00000070", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 19, 22)]
		[PropertyGroup("LABEL_DEP_0000004F", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 23, 35)]
		[PropertyGroup("LABEL_SER_00000071", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 36, 48)]
		private partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel
		{
			/// <summary>
			/// Property ID 580 links this value to the PropertyVisible(580) member below.
			/// OrderIndex 37 falls inside the 36 to 48 range of the last PropertyGroup on this
			/// class, so the property is listed under that group. Every property in this zone uses
			/// OrderIndex 37 to 48, so all of them land in that same group.
			/// </summary>
			[Property(580, "LABEL_DEP_00000030", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 37, Html = "BoltsCSA", IsLeading = false)]
			public string ULBeamCnx_CA_BP_bolts_bolt
			{
				get { return mConnection.ULBeamCnx_CA_BP_bolts_bolt; }
				// The early return keeps an unchanged value from raising a change notification.
				// For strings, == compares contents, so assigning an equal string with a different
				// reference does nothing.
				set { if (mConnection.ULBeamCnx_CA_BP_bolts_bolt == value) return; mConnection.ULBeamCnx_CA_BP_bolts_bolt = value; NotifyPropertiesChanged(); }
			}
			#region Property Visibility
			[PropertyVisible(580)]
			public bool IsVisibleULBeamCnx_CA_BP_bolts_bolt { get { return mConnection.IsActive(580); } }
			#endregion
			
			[Property(581, "LABEL_SER_00000023", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ULBeamCnx_CA_BP_bolts_bolt_HT
			{
				// Convert.ToInt32 returns the enum's underlying number, which is the key format
				// the dropdown list below uses.
				get { return Convert.ToInt32(mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT); }
				// The int-to-HoleTypes cast maps a dropdown key straight onto the enum. The keys
				// in the value list must therefore equal the HoleTypes numeric values, or a
				// selection will store a different hole type.
				set { if ((int)mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT == value) return; mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); }
			}
			#region Property Visibility
			[PropertyVisible(581)]
			public bool IsVisibleULBeamCnx_CA_BP_bolts_bolt_HT { get { return mConnection.IsActive(581); } }
			#endregion
			#region Value List
			[PropertyValues(581)]
			public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_BP_bolts_bolt_HTList
			{
				get
				{
					// Keys 0 to 3 are the integers the editor passes back to the setter above.
					// Each key is paired with a localized label. A new array is built on every
					// read.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000C),
						new DisplayedKeyValuePair<int>(1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000D),
						new DisplayedKeyValuePair<int>(2, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000E),
						new DisplayedKeyValuePair<int>(3, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000F),
					};
				}
			}
			#endregion
			
			[Property(582, "LABEL_SER_00000024", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ULBeamCnx_CA_BP_bolts_bolt_VertSlot
			{
				// Same pattern as the hole type: the enum is exposed as its underlying integer so
				// the editor can bind it to the keys of the list below.
				get { return Convert.ToInt32(mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot); }
				// Casting to SlotDirection relies on the dropdown keys 0 and 1 matching that
				// enum's numeric values.
				set { if ((int)mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot == value) return; mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); }
			}
			#region Property Visibility
			[PropertyVisible(582)]
			public bool IsVisibleULBeamCnx_CA_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(582); } }
			#endregion
			#region Value List
			[PropertyValues(582)]
			public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_BP_bolts_bolt_VertSlotList
			{
				get
				{
					// Only two keys are offered, 0 and 1. Both must stay aligned with
					// SlotDirection if that enum changes.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000067),
						new DisplayedKeyValuePair<int>(1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000068),
					};
				}
			}
			#endregion
			
			[Property(583, "LABEL_DEP_00000109", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 40, Html = "BoltsGroupAS", IsLeading = false)]
			public int ULBeamCnx_CA_BP_bolts_nrow
			{
				get { return mConnection.ULBeamCnx_CA_BP_bolts_nrow; }
				// Any int, including zero or a negative count, is handed to the connection
				// unchanged. This layer only skips equal values and notifies.
				set { if (mConnection.ULBeamCnx_CA_BP_bolts_nrow == value) return; mConnection.ULBeamCnx_CA_BP_bolts_nrow = value; NotifyPropertiesChanged(); }
			}
			#region Property Visibility
			[PropertyVisible(583)]
			public bool IsVisibleULBeamCnx_CA_BP_bolts_nrow { get { return mConnection.IsActive(583); } }
			#endregion
			
			[Property(584, "LABEL_DEP_00000113", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 41, Html = "BoltsGroupAS", IsLeading = false)]
			public int ULBeamCnx_CA_BP_bolts_ncol
			{
				get { return mConnection.ULBeamCnx_CA_BP_bolts_ncol; }
				// Same pass-through as the row count: no range is enforced before the value is
				// stored.
				set { if (mConnection.ULBeamCnx_CA_BP_bolts_ncol == value) return; mConnection.ULBeamCnx_CA_BP_bolts_ncol = value; NotifyPropertiesChanged(); }
			}
			#region Property Visibility
			[PropertyVisible(584)]
			public bool IsVisibleULBeamCnx_CA_BP_bolts_ncol { get { return mConnection.IsActive(584); } }
			#endregion
			
			[Property(585, "LABEL_DEP_0000010A", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 42, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("70.0 mm")]
			public Quantity ULBeamCnx_CA_BP_bolts_spaH
			{
				// Whether an equal Quantity skips the notification depends on how Quantity defines
				// ==. The shown code only relies on that operator.
				get { return mConnection.ULBeamCnx_CA_BP_bolts_spaH; }
				set { if (mConnection.ULBeamCnx_CA_BP_bolts_spaH == value) return; mConnection.ULBeamCnx_CA_BP_bolts_spaH = value; NotifyPropertiesChanged(); }
			}
			#region Property Visibility
			[PropertyVisible(585)]
			public bool IsVisibleULBeamCnx_CA_BP_bolts_spaH { get { return mConnection.IsActive(585); } }
			#endregion
			
			[Property(586, "LABEL_DEP_0000010B", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 43, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("70.0 mm")]
			public Quantity ULBeamCnx_CA_BP_bolts_spaV
			{
				get { return mConnection.ULBeamCnx_CA_BP_bolts_spaV; }
				set { if (mConnection.ULBeamCnx_CA_BP_bolts_spaV == value) return; mConnection.ULBeamCnx_CA_BP_bolts_spaV = value; NotifyPropertiesChanged(); }
			}
			#region Property Visibility
			[PropertyVisible(586)]
			public bool IsVisibleULBeamCnx_CA_BP_bolts_spaV { get { return mConnection.IsActive(586); } }
			#endregion
			
			[Property(587, "LABEL_SER_0000002C", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 44, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("35.0 mm")]
			public Quantity ULBeamCnx_CA_BP_Leh
			{
				// Both edge distances, this one and the one at ID 588, follow the same
				// forward-and-notify pattern as the spacings above.
				get { return mConnection.ULBeamCnx_CA_BP_Leh; }
				set { if (mConnection.ULBeamCnx_CA_BP_Leh == value) return; mConnection.ULBeamCnx_CA_BP_Leh = value; NotifyPropertiesChanged(); }
			}
			#region Property Visibility
			[PropertyVisible(587)]
			public bool IsVisibleULBeamCnx_CA_BP_Leh { get { return mConnection.IsActive(587); } }
			#endregion
			
			[Property(588, "LABEL_SER_00000029", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 45, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("35.0 mm")]
			public Quantity ULBeamCnx_CA_BP_Lev
			{
				get { return mConnection.ULBeamCnx_CA_BP_Lev; }
				set { if (mConnection.ULBeamCnx_CA_BP_Lev == value) return; mConnection.ULBeamCnx_CA_BP_Lev = value; NotifyPropertiesChanged(); }
			}
			#region Property Visibility
			[PropertyVisible(588)]
			public bool IsVisibleULBeamCnx_CA_BP_Lev { get { return mConnection.IsActive(588); } }
			#endregion
			
			[Property(589, "LABEL_DEP_0000011F", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 46, Html = "FilletWeldsCSA", IsLeading = false)]
			public string ULBeamCnx_CA_BP_welds_Weld
			{
				// The weld is chosen as a string and stored as is. This zone builds no list for
				// it.
				get { return mConnection.ULBeamCnx_CA_BP_welds_Weld; }
				set { if (mConnection.ULBeamCnx_CA_BP_welds_Weld == value) return; mConnection.ULBeamCnx_CA_BP_welds_Weld = value; NotifyPropertiesChanged(); }
			}
			#region Property Visibility
			[PropertyVisible(589)]
			public bool IsVisibleULBeamCnx_CA_BP_welds_Weld { get { return mConnection.IsActive(589); } }
			#endregion
			
			[Property(590, "LABEL_DEP_000000C9", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 47, Html = "FilletWeldsCSA", IsLeading = false)]
			[QuantitySpecifications("3.0 mm")]
			public Quantity ULBeamCnx_CA_BP_welds_Weld_Size
			{
				get { return mConnection.ULBeamCnx_CA_BP_welds_Weld_Size; }
				set { if (mConnection.ULBeamCnx_CA_BP_welds_Weld_Size == value) return; mConnection.ULBeamCnx_CA_BP_welds_Weld_Size = value; NotifyPropertiesChanged(); }
			}
			#region Property Visibility
			[PropertyVisible(590)]
			public bool IsVisibleULBeamCnx_CA_BP_welds_Weld_Size { get { return mConnection.IsActive(590); } }
			#endregion
			
			[Property(591, "LABEL_SER_0000002E", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
			[QuantitySpecifications("200.0 mm")]
			public Quantity ULBeamCnx_CA_SP_L
			{
				// The last property of the zone uses OrderIndex 48, which is exactly the upper
				// bound of the 36 to 48 group.
				get { return mConnection.ULBeamCnx_CA_SP_L; }
				set { if (mConnection.ULBeamCnx_CA_SP_L == value) return; mConnection.ULBeamCnx_CA_SP_L = value; NotifyPropertiesChanged(); }
			}
			#region Property Visibility
			[PropertyVisible(591)]
			public bool IsVisibleULBeamCnx_CA_SP_L { get { return mConnection.IsActive(591); } }
			#endregion
		}
		#endregion

		#region Zone 19

		/// <summary>
		/// One group spanning OrderIndex 0 to 3 holds all four properties of this zone.
		/// </summary>
		[PropertyGroup("LABEL_DEP_0000004A", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 0, 3)]
		private class GPlateCBB_VM_Zone19 : RegionZoneViewModel
		{
			/// <summary>
			/// The connection that every getter, setter and visibility check in this zone reads and
			/// writes. It is set once in the constructor.
			/// </summary>
			private readonly IGPlateCBB mConnection;
												private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// Builds the choices for the gusset material picker (ID 593). It is created in the
			/// constructor and is not reassigned in the shown code.
			/// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_GussetPlate_Material;
			
			public GPlateCBB_VM_Zone19(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				// The connection and database must be stored before the factory is built, because
				// the filter lambda below reads mDatabase.
				mConnection = Connection;
				mDatabase = Database;
				
																																																																			// The predicate looks up each candidate key in
																																																																			// mDatabase.Materials and keeps only items whose
																																																																			// MaterialType is Steel, so non-steel materials
																																																																			// never reach the picker. Because the lambda reads
																																																																			// the field, it uses the database stored at
																																																																			// construction each time it runs.
																																																																			mArticleFactoryLLBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
					mDatabase.Materials,
					(Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
																																	
			}
			
			public override bool IsAnyDataActive()
			{
				// These keys must match the Property IDs declared in this zone (592 to 595). If a
				// property is added or renumbered without updating this list, the zone can report
				// that no data is active while a visible property exists.
				int[] keys = new int[] { 
					592, 593, 594, 595
				};
				// Stops at the first active ID. For example, if 592 is inactive and 593 is active,
				// it returns true after two checks. It returns false only when all four are
				// inactive.
				for (int i = 0; i < keys.Length; ++i)
					if (mConnection.IsActive(keys[i])) return true;
				return false;
			}


			/// <summary>
			/// ID 593 ties this item source to the LLBrace_GussetPlate_Material property, so the
			/// editor calls it to fill that property's picker.
			/// </summary>
			[PropertyArticleItemsValues(593, "LABEL_DEP_0000004D", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
			public NameImagePair[] LLBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null || Criteria.Length == 0) return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection();
				// Only Criteria[0] is passed when the array holds a single entry. An empty
				// array is handled above and never reaches this line.
				if (Criteria.Length <= 1) return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
				// With two or more criteria, only the first two are passed on. For { "a", "b", "c"
				// }, the factory receives "a" and "b" and "c" is ignored.
				return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			[Property(592, "LABEL_SER_00000047", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 0, Html = "GussetAS", IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Quantity LLBrace_GussetPlate_t
			{
				// The thickness, material and two lengths in this zone all use the same
				// forward-and-notify pattern as the Zone 18 properties.
				get { return mConnection.LLBrace_GussetPlate_t; }
				set { if (mConnection.LLBrace_GussetPlate_t == value) return; mConnection.LLBrace_GussetPlate_t = value; NotifyPropertiesChanged(); }
			}
			#region Property Visibility
			[PropertyVisible(592)]
			public bool IsVisibleLLBrace_GussetPlate_t { get { return mConnection.IsActive(592); } }
			#endregion
			
			/// <summary>
			/// The choices for this string come from LLBrace_GussetPlate_MaterialArticleContent,
			/// which is limited to steel materials. The setter itself accepts any string.
			/// </summary>
			[Property(593, "LABEL_DEP_00000029", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = false)]
			public string LLBrace_GussetPlate_Material
			{
				get { return mConnection.LLBrace_GussetPlate_Material; }
				// Equal strings return early, so re-selecting the current material raises no
				// notification.
				set { if (mConnection.LLBrace_GussetPlate_Material == value) return; mConnection.LLBrace_GussetPlate_Material = value; NotifyPropertiesChanged(); }
			}
			#region Property Visibility
			[PropertyVisible(593)]
			public bool IsVisibleLLBrace_GussetPlate_Material { get { return mConnection.IsActive(593); } }
			#endregion
			
			[Property(594, "LABEL_SER_00000048", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 2, Html = "GussetAS", IsLeading = false)]
			[QuantitySpecifications("400 mm")]
			public Quantity LLBrace_GussetPlate_VerLength
			{
				get { return mConnection.LLBrace_GussetPlate_VerLength; }
				set { if (mConnection.LLBrace_GussetPlate_VerLength == value) return; mConnection.LLBrace_GussetPlate_VerLength = value; NotifyPropertiesChanged(); }
			}
			#region Property Visibility
			/// <summary>
			/// Visibility for ID 594 is one of the four checks in IsAnyDataActive, so this property
			/// alone can make the zone report active data.
			/// </summary>
			[PropertyVisible(594)]
			public bool IsVisibleLLBrace_GussetPlate_VerLength { get { return mConnection.IsActive(594); } }
			#endregion
			
			[Property(595, "LABEL_SER_00000049", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 3, Html = "GussetAS", IsLeading = false)]
			[QuantitySpecifications("400 mm")]
			public Quantity LLBrace_GussetPlate_HorLength
			{
				get { return mConnection.LLBrace_GussetPlate_HorLength; }
				// The horizontal length is independent of the vertical length at ID 594. Neither
				// setter changes the other.
				set { if (mConnection.LLBrace_GussetPlate_HorLength == value) return; mConnection.LLBrace_GussetPlate_HorLength = value; NotifyPropertiesChanged(); }
			}
			#region Property Visibility
			[PropertyVisible(595)]
			public bool IsVisibleLLBrace_GussetPlate_HorLength { get { return mConnection.IsActive(595); } }
			#endregion
		}
		#endregion

		#region Zone 20

		[PropertyGroup("LABEL_DEP_0000004A", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 0, 48)]
		[PropertyGroup("LABEL_CAR_00000034", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 49, 60)]
		[PropertyGroup("LABEL_CAR_00000035", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 61, 73)]
		private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
		{
			/// <summary>
			/// Zone 20 holds its own connection and database references, separate from Zone 19's,
			/// so each zone reads and writes through the instance it was given.
			/// </summary>
			private readonly IGPlateCBB mConnection;
												private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// Each factory pairs an article type with its filter type. There are Material,
			/// Section, Weld and Bolt lists, one per picker field named in its suffix, following
			/// the Zone 19 pattern of a factory that supplies a picker's choices.
			/// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial;
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_DC_EndTeeSection;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndPlateMaterial;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_CoverPlatesMaterial;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_EndWeld;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_DC_Bolts_bolt;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_TieRod_PlateMaterial;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_TieRod_Weld;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_Weld;
			/// <summary>
			/// The claw angle uses a Section factory, unlike the material fields around it, so its
			/// choices come from sections rather than materials.
			/// </summary>
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_Claw_Angle;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Claw_Material;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_Claw_Bolts_bolt;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Splice_Material;
			/// <summary>
			/// The splice bolt factory is the last of the three Bolt lists in this zone. The other
			/// two are for the end and claw bolts.
			/// </summary>
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_Splice_Bolts_bolt;
		}
		#endregion
	}
}
