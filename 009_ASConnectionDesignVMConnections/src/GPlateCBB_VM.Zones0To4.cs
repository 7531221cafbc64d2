/*
 * View-model zones for a gusset-plate connection editor. Each zone class wraps an IGPlateCBB
 * connection and exposes its settings as properties tagged with a numeric id. Getters read
 * straight from the connection. Setters write only when the value differs and then call
 * NotifyPropertiesChanged. Each id's visibility is IsActive(id), and a zone's IsAnyDataActive
 * reports whether any of its ids is active. Zones 2 to 4 also build filtered section and material
 * catalogues in their constructors, and their ArticleContent methods serve those catalogues to the
 * editor's pickers for the matching property ids.
 */
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using System;
using ASConnectionDesign.Connections;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;

namespace ASConnectionDesignVM.Connections
{
	/// <summary>
		/// Class for GPlateCBB_VM.
		/// </summary>
		public partial class GPlateCBB_VM : IConnectionViewModel
		{
			#region GPlateCBB_VM_Zone0

			/// <summary>
			/// Class for GPlateCBB_VM_Zone0.
			/// </summary>
			partial class GPlateCBB_VM_Zone0 : RegionZoneViewModel
			{
				#region Properties

				
			/// <summary>
			/// The editor entry with id 9 is shown only while the connection reports IsActive(9).
			/// The number in PropertyVisible and the one passed to IsActive must stay equal, or the
			/// wrong entry is toggled.
			/// </summary>
			[PropertyVisible(9)]
			public bool IsVisibleHasFullEndPlateAtLeftSide => mConnection.IsActive(9);
				
			/// <summary>
			/// The weld category is exposed as an int, so the editor works with plain numbers while
			/// the connection stores a WeldingCategory enum. The values offered are the keys of
			/// WeldCategoryList under the same id 10.
			/// </summary>
			[Property(10, "LABEL_SER_00000022", typeof(ASStrings), OrderIndex = 9, Html = "WeldCategoryAS", IsLeading = false)]
			public int WeldCategory
			{
				// Convert.ToInt32 on the enum yields its underlying number, which is the key the
				// dropdown entries use.
				get {return Convert.ToInt32(mConnection.WeldCategory); }
				set
				{
					// Casting an int to the enum does not check it against the defined members, so
					// an out-of-range number is passed through rather than rejected. The equality
					// guard stops an unchanged value from raising a notification.
					if(mConnection.WeldCategory==(ASConnectionDesign.WeldingCategory)value) return;
					mConnection.WeldCategory=(ASConnectionDesign.WeldingCategory)value;
					// Raised only after the write, so listeners that re-read any property,
					// including the IsVisible ones, see the updated connection state.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// A new array is built on every read. Each key is the enum's int value, so a selected
			/// key round-trips through the WeldCategory setter and getter unchanged.
			/// </summary>
			[PropertyValues(10)]
			public DisplayedKeyValuePair<int>[] WeldCategoryList =>
				new DisplayedKeyValuePair<int>[]
				{
					new DisplayedKeyValuePair<int>((int)(ASConnectionDesign.WeldingCategory.SP), ASStrings.DROPDOWN_SER_00000006),
					new DisplayedKeyValuePair<int>((int)(ASConnectionDesign.WeldingCategory.GP), ASStrings.DROPDOWN_SER_00000007)
				};

			[PropertyVisible(10)]
			public bool IsVisibleWeldCategory => mConnection.IsActive(10);
				

				#endregion

			}
			#endregion

			#region GPlateCBB_VM_Zone1

			/// <summary>
			/// Class for GPlateCBB_VM_Zone1.
			/// </summary>
			[PropertyGroup("LABEL_SER_000001A1", typeof(ASStrings), 0, 7)]
			class GPlateCBB_VM_Zone1 : RegionZoneViewModel
			{
				#region Fields

				/// <summary>
				/// All properties of this zone read and write this one connection object, so its
				/// state is shared with every other zone built on the same connection.
				/// </summary>
				private readonly IGPlateCBB mConnection;
				readonly IConnectionDatabase mDatabase;
				#endregion

				#region Constructor

				/// <summary>
				/// The arguments are stored as given, without null checks. A null connection would
				/// surface on the first property access or IsActive call.
				/// </summary>
				public GPlateCBB_VM_Zone1(IGPlateCBB Connection,IConnectionDatabase Database)
				{
					mConnection=Connection;
					mDatabase=Database;
				}

				#endregion

				#region Implemented members
				/// <summary>
				/// Scans ids 11 to 18, the ids of the properties in this zone, and returns true at
				/// the first one the connection reports active. For example, if only 17 is active,
				/// 11 to 16 are checked and fail, 17 returns true, and 18 is never queried. If none
				/// is active the result is false.
				/// </summary>
				public override bool IsAnyDataActive()
				{
					int[] indices =
						new int[8] {
							11, 12, 13,
							14, 15, 16, 17,
							18
						};

					foreach(int index in indices)
					{
						if(mConnection.IsActive(index))
							return true;
					}
					return false;
				}
				#endregion

				#region Properties

						
			/// <summary>
			/// The first number in Property is the id that ties this property to its
			/// PropertyVisible entry and to the IsAnyDataActive list. OrderIndex 0 to 7 sets its
			/// place within the group.
			/// </summary>
			[Property(11, "LABEL_SER_00000012", typeof(ASStrings), OrderIndex = 0, Html = "GussetCBBMembers", IsLeading = true)]
				public bool HasRightBeam
				{
					get { return mConnection.HasRightBeam;}
					set
					{
						// Skipping equal writes avoids raising change notifications that would
						// redraw the editor for nothing.
						if(mConnection.HasRightBeam==value) return;
						mConnection.HasRightBeam=value;
						NotifyPropertiesChanged();
					}
				}

			[PropertyVisible(11)]
			public bool IsVisibleHasRightBeam => mConnection.IsActive(11);
				
			/// <summary>
			/// Same pattern as HasRightBeam, with id 12 and the next OrderIndex. The label and help
			/// key are passed as string keys, not literal text.
			/// </summary>
			[Property(12, "LABEL_SER_00000013", typeof(ASStrings), OrderIndex = 1, Html = "GussetCBBMembers", IsLeading = true)]
				public bool HasLeftBeam
				{
					get { return mConnection.HasLeftBeam;}
					set
					{
						if(mConnection.HasLeftBeam==value) return;
						mConnection.HasLeftBeam=value;
						NotifyPropertiesChanged();
					}
				}

			[PropertyVisible(12)]
			public bool IsVisibleHasLeftBeam => mConnection.IsActive(12);
				
			[Property(13, "LABEL_SER_0000015D", typeof(ASStrings), OrderIndex = 2, Html = "GussetCBBMembers", IsLeading = true)]
				public bool HasURBrace
				{
					get { return mConnection.HasURBrace;}
					set
					{
						if(mConnection.HasURBrace==value) return;
						mConnection.HasURBrace=value;
						NotifyPropertiesChanged();
					}
				}

			[PropertyVisible(13)]
			public bool IsVisibleHasURBrace => mConnection.IsActive(13);
				
			[Property(14, "LABEL_SER_0000015E", typeof(ASStrings), OrderIndex = 3, Html = "GussetCBBMembers", IsLeading = true)]
				public bool HasULBrace
				{
					get { return mConnection.HasULBrace;}
					set
					{
						if(mConnection.HasULBrace==value) return;
						mConnection.HasULBrace=value;
						NotifyPropertiesChanged();
					}
				}

			[PropertyVisible(14)]
			public bool IsVisibleHasULBrace => mConnection.IsActive(14);
				
			/// <summary>
			/// The brace flags 13 to 16 share the "GussetCBBMembers" help key with the two beam
			/// flags, so all six show the same help topic.
			/// </summary>
			[Property(15, "LABEL_SER_0000015F", typeof(ASStrings), OrderIndex = 4, Html = "GussetCBBMembers", IsLeading = true)]
				public bool HasLLBrace
				{
					get { return mConnection.HasLLBrace;}
					set
					{
						if(mConnection.HasLLBrace==value) return;
						mConnection.HasLLBrace=value;
						NotifyPropertiesChanged();
					}
				}

			[PropertyVisible(15)]
			public bool IsVisibleHasLLBrace => mConnection.IsActive(15);
				
			[Property(16, "LABEL_SER_00000160", typeof(ASStrings), OrderIndex = 5, Html = "GussetCBBMembers", IsLeading = true)]
				public bool HasLRBrace
				{
					get { return mConnection.HasLRBrace;}
					set
					{
						if(mConnection.HasLRBrace==value) return;
						mConnection.HasLRBrace=value;
						NotifyPropertiesChanged();
					}
				}

			[PropertyVisible(16)]
			public bool IsVisibleHasLRBrace => mConnection.IsActive(16);
				
			/// <summary>
			/// Unlike the member flags, this property has IsLeading set to false.
			/// </summary>
			[Property(17, "LABEL_SER_00000161", typeof(ASStrings), OrderIndex = 6, Html = "AlignBeamsEN", IsLeading = false)]
				public bool AlignBeams
				{
					get { return mConnection.AlignBeams;}
					set
					{
						if(mConnection.AlignBeams==value) return;
						mConnection.AlignBeams=value;
						NotifyPropertiesChanged();
					}
				}

			[PropertyVisible(17)]
			public bool IsVisibleAlignBeams => mConnection.IsActive(17);
				
			/// <summary>
			/// This property carries no Html help key, unlike the other properties in this zone.
			/// </summary>
			[Property(18, "LABEL_SER_00000162", typeof(ASStrings), OrderIndex = 7, IsLeading = false)]
				public bool GussetCleatAssembly
				{
					get { return mConnection.GussetCleatAssembly;}
					set
					{
						if(mConnection.GussetCleatAssembly==value) return;
						mConnection.GussetCleatAssembly=value;
						NotifyPropertiesChanged();
					}
				}

			[PropertyVisible(18)]
			public bool IsVisibleGussetCleatAssembly => mConnection.IsActive(18);
				

				#endregion

			}
			#endregion

			#region GPlateCBB_VM_Zone2

			/// <summary>
			/// Class for GPlateCBB_VM_Zone2.
			/// </summary>
			[PropertyGroup("LABEL_SER_00000050", typeof(ASStrings), 0, 4)]
			class GPlateCBB_VM_Zone2 : RegionZoneViewModel
			{
				#region Fields

				/// <summary>
				/// The connection is the single source of truth. This zone keeps no copies of its
				/// values.
				/// </summary>
				private readonly IGPlateCBB mConnection;
				readonly IConnectionDatabase mDatabase;
				#endregion

				#region FactoriesColumn

				/// <summary>
				/// Built once in the constructor and reused by the ArticleContent methods, so the
				/// filter lambdas captured there apply for the zone's lifetime.
				/// </summary>
				ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryColumn_Section;
				ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryColumn_Material;
				#endregion

				#region Constructor

				public GPlateCBB_VM_Zone2(IGPlateCBB Connection,IConnectionDatabase Database)
				{
					mConnection=Connection;
					mDatabase=Database;
					mArticleFactoryColumn_Section=new ArticleCollectionFactory<Section,SectionFilter>(mDatabase.Sections,(Item) =>mDatabase.Sections[Item].Shape==SectionShapes.I_SYMMETRICAL||mDatabase.Sections[Item].Shape==SectionShapes.I_Unsymmetrical||mDatabase.Sections[Item].Shape==SectionShapes.HSS_RECT ? true : false);
					// Only entries whose MaterialType is Steel pass, so the material picker lists
					// steels only.
					mArticleFactoryColumn_Material=new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,(Item) =>mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel ? true : false);
				}

				#endregion

				#region Implemented members
				/// <summary>
				/// Returns true as soon as any of ids 19 to 23, the ids of this zone's properties,
				/// is active, and false otherwise.
				/// </summary>
				public override bool IsAnyDataActive()
				{
					int[] indices =
						new int[5] {
							19, 20, 21,
							22, 23
						};

					foreach(int index in indices)
					{
						if(mConnection.IsActive(index))
							return true;
					}
					return false;
				}
				#endregion

				#region ArticleContents
				/// <summary>
				/// Supplies the items for the picker of property 19. A null Criteria calls the
				/// unfiltered overload. Two or more entries pass only the first two, so
				/// {"A","B","C"} becomes CreateCollection("A","B"). Exactly one entry passes that
				/// one. An empty array falls through to Criteria[0] and throws
				/// IndexOutOfRangeException.
				/// </summary>
				[PropertyArticleItemsValues(19, "LABEL_SER_00000052", typeof(ASStrings))]
				public NameImagePair[] Column_SectionArticleContent(string[] Criteria)
				{
					if(Criteria==null)
						return mArticleFactoryColumn_Section.CreateCollection();
					if(Criteria.Length>1)
						return mArticleFactoryColumn_Section.CreateCollection(Criteria[0],Criteria[1]);
					return mArticleFactoryColumn_Section.CreateCollection(Criteria[0]);
				}

				/// <summary>
				/// Same dispatch on Criteria as the section picker, but it feeds the steel-only
				/// material catalogue to property 20.
				/// </summary>
				[PropertyArticleItemsValues(20, "LABEL_SER_00000053", typeof(ASStrings))]
				public NameImagePair[] Column_MaterialArticleContent(string[] Criteria)
				{
					if(Criteria==null)
						return mArticleFactoryColumn_Material.CreateCollection();
					if(Criteria.Length>1)
						return mArticleFactoryColumn_Material.CreateCollection(Criteria[0],Criteria[1]);
					return mArticleFactoryColumn_Material.CreateCollection(Criteria[0]);
				}
				#endregion

				#region Properties

						
			/// <summary>
			/// Holds the chosen section as a string key. The guard uses ordinal string equality, so
			/// a value differing only in case is written and triggers a notification.
			/// </summary>
			[Property(19, "LABEL_SER_00000163", typeof(ASStrings), OrderIndex = 0, Html = "ColumnSection", IsLeading = true)]
				public string Column_Section
				{
					get { return mConnection.Column_Section;}
					set
					{
						if(mConnection.Column_Section==value) return;
						mConnection.Column_Section=value;
						NotifyPropertiesChanged();
					}
				}

			[PropertyVisible(19)]
			public bool IsVisibleColumn_Section => mConnection.IsActive(19);
				
			[Property(20, "LABEL_SER_00000164", typeof(ASStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
				public string Column_Material
				{
					get { return mConnection.Column_Material;}
					set
					{
						if(mConnection.Column_Material==value) return;
						mConnection.Column_Material=value;
						NotifyPropertiesChanged();
					}
				}

			[PropertyVisible(20)]
			public bool IsVisibleColumn_Material => mConnection.IsActive(20);
				
			/// <summary>
			/// The column orientation is exposed as an int cast to and from SupportOrientation, in
			/// the same way as WeldCategory.
			/// </summary>
			[Property(21, "LABEL_SER_00000165", typeof(ASStrings), OrderIndex = 2, Html = "WebPosAS", IsLeading = true)]
			public int ColumnOrientation
			{
				get {return Convert.ToInt32(mConnection.ColumnOrientation); }
				set
				{
					if(mConnection.ColumnOrientation==(SteelFrameConnectionElements.SupportOrientation)value) return;
					mConnection.ColumnOrientation=(SteelFrameConnectionElements.SupportOrientation)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Its keys are the Vertical and Horizontal enum values, and they are the only choices
			/// the editor presents for id 21.
			/// </summary>
			[PropertyValues(21)]
			public DisplayedKeyValuePair<int>[] ColumnOrientationList =>
				new DisplayedKeyValuePair<int>[]
				{
					new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.SupportOrientation.Vertical), ASStrings.DROPDOWN_SER_0000005B),
					new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.SupportOrientation.Horizontal), ASStrings.DROPDOWN_SER_0000005C)
				};

			[PropertyVisible(21)]
			public bool IsVisibleColumnOrientation => mConnection.IsActive(21);
				
			/// <summary>
			/// Stored directly on the connection. The visibility of other entries depends on
			/// IsActive, which this zone does not compute itself.
			/// </summary>
			[Property(22, "LABEL_SER_00000030", typeof(ASStrings), OrderIndex = 3, Html = "columnEnd", IsLeading = true)]
				public bool IsColumnEnd
				{
					get { return mConnection.IsColumnEnd;}
					set
					{
						if(mConnection.IsColumnEnd==value) return;
						mConnection.IsColumnEnd=value;
						NotifyPropertiesChanged();
					}
				}

			[PropertyVisible(22)]
			public bool IsVisibleIsColumnEnd => mConnection.IsActive(22);
				
			/// <summary>
			/// The flange position is exposed as an int cast to and from BuiltUpIFlangePosition.
			/// </summary>
			[Property(23, "LABEL_SER_00000166", typeof(ASStrings), OrderIndex = 4, Html = "FlangePosition", IsLeading = true)]
			public int SupportingMemberFlangePosition
			{
				get {return Convert.ToInt32(mConnection.SupportingMemberFlangePosition); }
				set
				{
					if(mConnection.SupportingMemberFlangePosition==(SteelFrameConnectionElements.BuiltUpIFlangePosition)value) return;
					mConnection.SupportingMemberFlangePosition=(SteelFrameConnectionElements.BuiltUpIFlangePosition)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The choices are Middle and Inside. The same pair is offered for the right beam's
			/// flange position in the next zone.
			/// </summary>
			[PropertyValues(23)]
			public DisplayedKeyValuePair<int>[] SupportingMemberFlangePositionList =>
				new DisplayedKeyValuePair<int>[]
				{
					new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.BuiltUpIFlangePosition.Middle), ASStrings.DROPDOWN_SER_00000008),
					new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.BuiltUpIFlangePosition.Inside), ASStrings.DROPDOWN_SER_00000009)
				};

			[PropertyVisible(23)]
			public bool IsVisibleSupportingMemberFlangePosition => mConnection.IsActive(23);
				

				#endregion

			}
			#endregion

			#region GPlateCBB_VM_Zone3

			/// <summary>
			/// Class for GPlateCBB_VM_Zone3.
			/// </summary>
			[PropertyGroup("LABEL_SER_00000050", typeof(ASStrings), 0, 2)]
			class GPlateCBB_VM_Zone3 : RegionZoneViewModel
			{
				#region Fields

				/// <summary>
				/// Another reference to the shared connection, so changes made here are visible
				/// through the other zones.
				/// </summary>
				private readonly IGPlateCBB mConnection;
				readonly IConnectionDatabase mDatabase;
				#endregion

				#region FactoriesRightBeam

				ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryRightBeam_Section;
				ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryRightBeam_Material;
				#endregion

				#region Constructor

				public GPlateCBB_VM_Zone3(IGPlateCBB Connection,IConnectionDatabase Database)
				{
					mConnection=Connection;
					mDatabase=Database;
					mArticleFactoryRightBeam_Section=new ArticleCollectionFactory<Section,SectionFilter>(mDatabase.Sections,(Item) =>mDatabase.Sections[Item].Shape==SectionShapes.I_SYMMETRICAL ? true : false);
					mArticleFactoryRightBeam_Material=new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,(Item) =>mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel ? true : false);
				}

				#endregion

				#region Implemented members
				/// <summary>
				/// The zone counts as active when any of ids 24, 25 or 26 is active. An empty or
				/// all-inactive set gives false.
				/// </summary>
				public override bool IsAnyDataActive()
				{
					int[] indices =
						new int[3] {
							24, 25, 26
						};

					foreach(int index in indices)
					{
						if(mConnection.IsActive(index))
							return true;
					}
					return false;
				}
				#endregion

				#region ArticleContents
				/// <summary>
				/// Serves property 24 from the I-section-only factory. A null, single-entry,
				/// multi-entry or empty Criteria is handled exactly as in the column picker,
				/// including the exception on an empty array.
				/// </summary>
				[PropertyArticleItemsValues(24, "LABEL_SER_00000052", typeof(ASStrings))]
				public NameImagePair[] RightBeam_SectionArticleContent(string[] Criteria)
				{
					if(Criteria==null)
						return mArticleFactoryRightBeam_Section.CreateCollection();
					if(Criteria.Length>1)
						return mArticleFactoryRightBeam_Section.CreateCollection(Criteria[0],Criteria[1]);
					return mArticleFactoryRightBeam_Section.CreateCollection(Criteria[0]);
				}

				/// <summary>
				/// Same Criteria dispatch, applied to the steel material catalogue for property 25.
				/// </summary>
				[PropertyArticleItemsValues(25, "LABEL_SER_00000053", typeof(ASStrings))]
				public NameImagePair[] RightBeam_MaterialArticleContent(string[] Criteria)
				{
					if(Criteria==null)
						return mArticleFactoryRightBeam_Material.CreateCollection();
					if(Criteria.Length>1)
						return mArticleFactoryRightBeam_Material.CreateCollection(Criteria[0],Criteria[1]);
					return mArticleFactoryRightBeam_Material.CreateCollection(Criteria[0]);
				}
				#endregion

				#region Properties

						
			/// <summary>
			/// The section label key is the same one used for the left beam's section in the next
			/// zone. Only the id and the stored field differ.
			/// </summary>
			[Property(24, "LABEL_SER_00000076", typeof(ASStrings), OrderIndex = 0, Html = "StandardBeamSections", IsLeading = true)]
				public string RightBeam_Section
				{
					get { return mConnection.RightBeam_Section;}
					set
					{
						if(mConnection.RightBeam_Section==value) return;
						mConnection.RightBeam_Section=value;
						NotifyPropertiesChanged();
					}
				}

			[PropertyVisible(24)]
			public bool IsVisibleRightBeam_Section => mConnection.IsActive(24);
				
			/// <summary>
			/// The setter writes to RightBeam_Material only on change, then notifies the editor.
			/// </summary>
			[Property(25, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
				public string RightBeam_Material
				{
					get { return mConnection.RightBeam_Material;}
					set
					{
						if(mConnection.RightBeam_Material==value) return;
						mConnection.RightBeam_Material=value;
						NotifyPropertiesChanged();
					}
				}

			[PropertyVisible(25)]
			public bool IsVisibleRightBeam_Material => mConnection.IsActive(25);
				
			/// <summary>
			/// Same enum mapping as SupportingMemberFlangePosition, but it reads and writes the
			/// right beam's own field.
			/// </summary>
			[Property(26, "LABEL_SER_00000167", typeof(ASStrings), OrderIndex = 2, Html = "FlangePosition", IsLeading = true)]
			public int RightBeamFlangePosition
			{
				get {return Convert.ToInt32(mConnection.RightBeamFlangePosition); }
				set
				{
					if(mConnection.RightBeamFlangePosition==(SteelFrameConnectionElements.BuiltUpIFlangePosition)value) return;
					mConnection.RightBeamFlangePosition=(SteelFrameConnectionElements.BuiltUpIFlangePosition)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(26)]
			public DisplayedKeyValuePair<int>[] RightBeamFlangePositionList =>
				new DisplayedKeyValuePair<int>[]
				{
					new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.BuiltUpIFlangePosition.Middle), ASStrings.DROPDOWN_SER_00000008),
					new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.BuiltUpIFlangePosition.Inside), ASStrings.DROPDOWN_SER_00000009)
				};

			[PropertyVisible(26)]
			public bool IsVisibleRightBeamFlangePosition => mConnection.IsActive(26);
				

				#endregion

			}
			#endregion

			#region GPlateCBB_VM_Zone4

			/// <summary>
			/// Class for GPlateCBB_VM_Zone4.
			/// </summary>
			[PropertyGroup("LABEL_SER_00000050", typeof(ASStrings), 0, 2)]
			partial class GPlateCBB_VM_Zone4 : RegionZoneViewModel
			{
				#region Fields

				/// <summary>
				/// The left-beam zone follows the same structure as the right-beam zone, with ids
				/// 27 to 29.
				/// </summary>
				private readonly IGPlateCBB mConnection;
				readonly IConnectionDatabase mDatabase;
				#endregion

				#region FactoriesLeftBeam

				ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryLeftBeam_Section;
				ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLeftBeam_Material;
				#endregion

				#region Constructor

				public GPlateCBB_VM_Zone4(IGPlateCBB Connection,IConnectionDatabase Database)
				{
					mConnection=Connection;
					mDatabase=Database;
					// Uses the same symmetrical-I-only filter as the right beam, so both beams
					// offer identical section lists.
					mArticleFactoryLeftBeam_Section=new ArticleCollectionFactory<Section,SectionFilter>(mDatabase.Sections,(Item) =>mDatabase.Sections[Item].Shape==SectionShapes.I_SYMMETRICAL ? true : false);
					mArticleFactoryLeftBeam_Material=new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,(Item) =>mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel ? true : false);
				}

				#endregion

				#region Implemented members
				/// <summary>
				/// Returns true if any of ids 27, 28 or 29 is active on the connection.
				/// </summary>
				public override bool IsAnyDataActive()
				{
					int[] indices =
						new int[3] {
							27, 28, 29
						};

					foreach(int index in indices)
					{
						if(mConnection.IsActive(index))
							return true;
					}
					return false;
				}
				#endregion

				#region ArticleContents
				/// <summary>
				/// Serves the left beam's section picker for id 27. Criteria is handled as in the
				/// other zones: null means unfiltered, at most two entries are used, and an empty
				/// array throws.
				/// </summary>
				[PropertyArticleItemsValues(27, "LABEL_SER_00000052", typeof(ASStrings))]
				public NameImagePair[] LeftBeam_SectionArticleContent(string[] Criteria)
				{
					if(Criteria==null)
						return mArticleFactoryLeftBeam_Section.CreateCollection();
					if(Criteria.Length>1)
						return mArticleFactoryLeftBeam_Section.CreateCollection(Criteria[0],Criteria[1]);
					return mArticleFactoryLeftBeam_Section.CreateCollection(Criteria[0]);
				}

				/// <summary>
				/// Serves the steel material catalogue for id 28, using the same Criteria handling.
				/// </summary>
				[PropertyArticleItemsValues(28, "LABEL_SER_00000053", typeof(ASStrings))]
				public NameImagePair[] LeftBeam_MaterialArticleContent(string[] Criteria)
				{
					if(Criteria==null)
						return mArticleFactoryLeftBeam_Material.CreateCollection();
					if(Criteria.Length>1)
						return mArticleFactoryLeftBeam_Material.CreateCollection(Criteria[0],Criteria[1]);
					return mArticleFactoryLeftBeam_Material.CreateCollection(Criteria[0]);
				}
				#endregion

				#region Properties

						
			/// <summary>
			/// The left beam's section is stored as a string on the connection, under id 27 and
			/// OrderIndex 0.
			/// </summary>
			[Property(27, "LABEL_SER_00000076", typeof(ASStrings), OrderIndex = 0, Html = "StandardBeamSections", IsLeading = true)]
				public string LeftBeam_Section
				{
					get { return mConnection.LeftBeam_Section;}
					set
					{
						// Equal values return early, so re-selecting the current section raises no
						// change notification.
						if(mConnection.LeftBeam_Section==value) return;
						mConnection.LeftBeam_Section=value;
						NotifyPropertiesChanged();
					}
				}

				#endregion

			}
			#endregion
	}
}
