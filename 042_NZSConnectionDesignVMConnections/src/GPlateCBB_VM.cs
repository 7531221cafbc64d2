/*
 * Exposes the inputs of a gusset-plate steel connection to a property editor, split into zone view
 * models that each show one group of inputs. Each property reads from the connection model and
 * writes back to it, skips values that are already equal, and then calls NotifyPropertiesChanged.
 * Each numeric ID links a Property attribute, its PropertyVisible twin and the connection's
 * IsActive check, and a zone's IsAnyDataActive asks about that same set of IDs. Section and
 * material pickers get their choices from filtered article collection factories, which each zone
 * builds once in its constructor. Enum-backed inputs reach the editor as Int32 values with fixed
 * key and label lists.
 */
namespace NZSConnectionDesignVM.Connections
{
	using ConnectionDesignFramework.Database;
	using ConnectionDesignFrameworkVM;
	using ConnectionDesignFrameworkVM.Database;
	using General.Core;
	using General.DesktopControls.PropertyEditor;
	using NZSConnectionDesign.Connections;
	using NZSConnectionDesign.LanguageStrings;
	using System;

	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		private partial class GPlateCBB_VM_Zone0 : RegionZoneViewModel
		{
			/// <summary>
			/// ID 9 links this input to PropertyVisible(9) below and to IsActive(9) on the
			/// connection. OrderIndex 8 places it after the other inputs in the zone's ordering.
			/// </summary>
			[Property(9, nameof(NZSStrings.LABEL_MAR_00000020), typeof(NZSStrings), OrderIndex = 8, Html = "BeamToColumnInterfaceConnector", IsLeading = false)]
			public Boolean HasFullEndPlateAtLeftSide
			{
				get
				{
					// The value is read from the connection on every get, so the editor always
					// sees the model's current state and no local copy can go stale.
					return this.mConnection.HasFullEndPlateAtLeftSide;
				}
				set
				{
					// An equal value returns early, so assigning the same flag twice writes
					// nothing and raises no notification.
					if (this.mConnection.HasFullEndPlateAtLeftSide == value)
						return;
					this.mConnection.HasFullEndPlateAtLeftSide = value;
					// The flag is stored first and only then announced, so any handler that reads
					// other properties sees the updated model.
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(9)]
			public Boolean IsVisibleHasFullEndPlateAtLeftSide
			{
				get
				{
					// Visibility is recomputed on each read rather than cached, so it follows
					// whatever the connection's active state is at that moment.
					return this.mConnection.IsActive(9);
				}
			}
		}
		
		/// <summary>
		/// Holds the member-presence flags and two assembly options, IDs 10 to 17, read from and
		/// written to the connection model.
		/// </summary>
		[PropertyGroup(nameof(NZSStrings.LABEL_SER_00000064), typeof(NZSStrings), 0, 7)]
		private class GPlateCBB_VM_Zone1 : RegionZoneViewModel
		{
			/// <summary>
			/// The connection is held read-only for the zone's lifetime. Every property in this
			/// zone goes through it.
			/// </summary>
			private readonly IGPlateCBB mConnection;
			private readonly IConnectionDatabase mDatabase;
			
			/// <summary>
			/// The constructor only stores the references it is given. The factories and lookups
			/// that need them run later, when properties are read.
			/// </summary>
			public GPlateCBB_VM_Zone1(IGPlateCBB Connection, IConnectionDatabase Database): base()
			{
				this.mConnection = Connection;
				this.mDatabase = Database;
			}
			
			/// <summary>
			/// The loop stops at the first active ID. For example, if only 16 is active, it checks
			/// 10 through 15, then returns true at 16. It returns false only after all eight IDs
			/// are found inactive.
			/// </summary>
			public override Boolean IsAnyDataActive()
			{
				// The ID list must cover 10 to 17, the IDs on this zone's Property attributes, or
				// the group can look empty while one of its inputs is shown.
				foreach (Int32 port in new[] { 10, 11, 12, 13, 14, 15, 16, 17 })
					if (this.mConnection.IsActive(port))
						return true;

				return false;
			}
			
			[Property(10, nameof(NZSStrings.LABEL_CAR_00000152), typeof(NZSStrings), OrderIndex = 0, Html = "GussetCBBMembers", IsLeading = true)]
			public Boolean HasRightBeam
			{
				get
				{
					return this.mConnection.HasRightBeam;
				}
				set
				{
					if (this.mConnection.HasRightBeam == value)
						return;
					this.mConnection.HasRightBeam = value;
					// All properties are re-announced, not just this one. Toggling a member can
					// change which IDs IsActive reports, and so which other inputs are shown.
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(10)]
			public Boolean IsVisibleHasRightBeam
			{
				get
				{
					return this.mConnection.IsActive(10);
				}
			}
			
			/// <summary>
			/// The left-beam flag follows the same pattern as the right one. Its ID 11 is shared by
			/// the attribute, the visibility check and the list in IsAnyDataActive.
			/// </summary>
			[Property(11, nameof(NZSStrings.LABEL_CAR_00000151), typeof(NZSStrings), OrderIndex = 1, Html = "GussetCBBMembers", IsLeading = true)]
			public Boolean HasLeftBeam
			{
				get
				{
					return this.mConnection.HasLeftBeam;
				}
				set
				{
					if (this.mConnection.HasLeftBeam == value)
						return;
					this.mConnection.HasLeftBeam = value;
					// Changing this flag can switch the left-beam zone's inputs on or off through
					// IsActive, so the broad notification is needed here too.
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(11)]
			public Boolean IsVisibleHasLeftBeam
			{
				get
				{
					return this.mConnection.IsActive(11);
				}
			}
			
			/// <summary>
			/// The four brace flags, IDs 12 to 15, share one pattern: pass through to the model,
			/// return early on equal values, and notify after a change.
			/// </summary>
			[Property(12, nameof(NZSStrings.LABEL_SER_0000000B), typeof(NZSStrings), OrderIndex = 2, Html = "GussetCBBMembers", IsLeading = true)]
			public Boolean HasURBrace
			{
				get
				{
					return this.mConnection.HasURBrace;
				}
				set
				{
					if (this.mConnection.HasURBrace == value)
						return;
					this.mConnection.HasURBrace = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(12)]
			public Boolean IsVisibleHasURBrace
			{
				get
				{
					return this.mConnection.IsActive(12);
				}
			}
			
			[Property(13, nameof(NZSStrings.LABEL_SER_0000000C), typeof(NZSStrings), OrderIndex = 3, Html = "GussetCBBMembers", IsLeading = true)]
			public Boolean HasULBrace
			{
				get
				{
					return this.mConnection.HasULBrace;
				}
				set
				{
					if (this.mConnection.HasULBrace == value)
						return;
					this.mConnection.HasULBrace = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(13)]
			public Boolean IsVisibleHasULBrace
			{
				get
				{
					return this.mConnection.IsActive(13);
				}
			}
			
			[Property(14, nameof(NZSStrings.LABEL_SER_0000000D), typeof(NZSStrings), OrderIndex = 4, Html = "GussetCBBMembers", IsLeading = true)]
			public Boolean HasLLBrace
			{
				get
				{
					return this.mConnection.HasLLBrace;
				}
				set
				{
					if (this.mConnection.HasLLBrace == value)
						return;
					this.mConnection.HasLLBrace = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(14)]
			public Boolean IsVisibleHasLLBrace
			{
				get
				{
					return this.mConnection.IsActive(14);
				}
			}
			
			[Property(15, nameof(NZSStrings.LABEL_SER_0000000E), typeof(NZSStrings), OrderIndex = 5, Html = "GussetCBBMembers", IsLeading = true)]
			public Boolean HasLRBrace
			{
				get
				{
					return this.mConnection.HasLRBrace;
				}
				set
				{
					if (this.mConnection.HasLRBrace == value)
						return;
					this.mConnection.HasLRBrace = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(15)]
			public Boolean IsVisibleHasLRBrace
			{
				get
				{
					return this.mConnection.IsActive(15);
				}
			}
			
			/// <summary>
			/// IsLeading is false here and on ID 17, unlike the member flags above, so these two
			/// options are marked differently from the member flags.
			/// </summary>
			[Property(16, nameof(NZSStrings.LABEL_SER_0000000F), typeof(NZSStrings), OrderIndex = 6, Html = "AlignBeamsEN", IsLeading = false)]
			public Boolean AlignBeams
			{
				get
				{
					return this.mConnection.AlignBeams;
				}
				set
				{
					if (this.mConnection.AlignBeams == value)
						return;
					this.mConnection.AlignBeams = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(16)]
			public Boolean IsVisibleAlignBeams
			{
				get
				{
					return this.mConnection.IsActive(16);
				}
			}
			
			/// <summary>
			/// No Html argument is given for this input, unlike the others in the zone.
			/// </summary>
			[Property(17, nameof(NZSStrings.LABEL_SER_00000010), typeof(NZSStrings), OrderIndex = 7, IsLeading = false)]
			public Boolean GussetCleatAssembly
			{
				get
				{
					return this.mConnection.GussetCleatAssembly;
				}
				set
				{
					if (this.mConnection.GussetCleatAssembly == value)
						return;
					this.mConnection.GussetCleatAssembly = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(17)]
			public Boolean IsVisibleGussetCleatAssembly
			{
				get
				{
					return this.mConnection.IsActive(17);
				}
			}
		}
		
		/// <summary>
		/// Column inputs, IDs 18 to 22: section, material, orientation, the column-end flag and the
		/// flange position.
		/// </summary>
		[PropertyGroup(nameof(NZSStrings.LABEL_CAR_00000037), typeof(NZSStrings), 0, 4)]
		private class GPlateCBB_VM_Zone2 : RegionZoneViewModel
		{
			private readonly IGPlateCBB mConnection;
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// Both factories are built once in the constructor and reused by every list request,
			/// so their filters are fixed for the zone's lifetime.
			/// </summary>
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryColumn_Section;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryColumn_Material;
			
			public GPlateCBB_VM_Zone2(IGPlateCBB Connection, IConnectionDatabase Database): base()
			{
				this.mConnection = Connection;
				this.mDatabase = Database;
				this.mArticleFactoryColumn_Section = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections, Item => { return (this.mDatabase.Sections[Item].Shape == SectionShapes.IShaped) || (this.mDatabase.Sections[Item].Shape == SectionShapes.I) || (this.mDatabase.Sections[Item].Shape == SectionShapes.ITapered); });
				// Only materials whose type is Steel are offered for the column.
				this.mArticleFactoryColumn_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, Item => { return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
			}
			
			public override Boolean IsAnyDataActive()
			{
				// These IDs must match the Property IDs declared in this zone, 18 to 22.
				foreach (Int32 port in new[] { 18, 19, 20, 21, 22 })
					if (this.mConnection.IsActive(port))
						return true;

				return false;
			}
			
			[PropertyArticleItemsValues(18, nameof(NZSStrings.LABEL_CAR_00000039), typeof(NZSStrings))]
			public NameImagePair[] Column_SectionArticleContent(String[] Criteria)
			{
				if (Criteria == null)
					return this.mArticleFactoryColumn_Section.CreateCollection();
				if (Criteria.Length <= 1)
					return this.mArticleFactoryColumn_Section.CreateCollection(Criteria[0]);
				return this.mArticleFactoryColumn_Section.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			/// <summary>
			/// The section name is stored as a plain string. The picker list comes from
			/// Column_SectionArticleContent, which shares ID 18 with this property.
			/// </summary>
			[Property(18, nameof(NZSStrings.LABEL_SER_00000011), typeof(NZSStrings), OrderIndex = 0, Html = "ColumnSection", IsLeading = true)]
			public String Column_Section
			{
				get
				{
					return this.mConnection.Column_Section;
				}
				set
				{
					if (this.mConnection.Column_Section == value)
						return;
					this.mConnection.Column_Section = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(18)]
			public Boolean IsVisibleColumn_Section
			{
				get
				{
					return this.mConnection.IsActive(18);
				}
			}
			
			[PropertyArticleItemsValues(19, nameof(NZSStrings.LABEL_CAR_0000003A), typeof(NZSStrings))]
			public NameImagePair[] Column_MaterialArticleContent(String[] Criteria)
			{
				if (Criteria == null)
					return this.mArticleFactoryColumn_Material.CreateCollection();
				if (Criteria.Length <= 1)
					return this.mArticleFactoryColumn_Material.CreateCollection(Criteria[0]);
				return this.mArticleFactoryColumn_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			[Property(19, nameof(NZSStrings.LABEL_SER_00000012), typeof(NZSStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
			public String Column_Material
			{
				get
				{
					return this.mConnection.Column_Material;
				}
				set
				{
					if (this.mConnection.Column_Material == value)
						return;
					this.mConnection.Column_Material = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(19)]
			public Boolean IsVisibleColumn_Material
			{
				get
				{
					return this.mConnection.IsActive(19);
				}
			}
			
			[Property(20, nameof(NZSStrings.LABEL_SER_00000013), typeof(NZSStrings), OrderIndex = 2, Html = "WebPosEN", IsLeading = true)]
			public Int32 ColumnOrientation
			{
				get
				{
					// Convert.ToInt32 yields the enum's underlying number, which is the key the
					// editor matches against ColumnOrientationList.
					return Convert.ToInt32(this.mConnection.ColumnOrientation);
				}
				set
				{
					// Both sides are compared as integers, so picking the entry that is already
					// selected changes nothing.
					if ((Int32)this.mConnection.ColumnOrientation == value)
						return;
					// The int is cast straight to the enum. C# allows any Int32 in such a cast, so
					// the two keys in ColumnOrientationList are what limit the choices.
					this.mConnection.ColumnOrientation = (SteelFrameConnectionElements.SupportOrientation)value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyValues(20)]
			public DisplayedKeyValuePair<Int32>[] ColumnOrientationList
			{
				get
				{
					// A new array is built on each read. Key 0 becomes (SupportOrientation)0 and
					// key 1 becomes (SupportOrientation)1 when passed back through the setter.
					return new[]
					{
						new DisplayedKeyValuePair<Int32>(0, NZSStrings.DROPDOWN_CAR_0000005F),
						new DisplayedKeyValuePair<Int32>(1, NZSStrings.DROPDOWN_CAR_00000060),
					};
				}
			}

			[PropertyVisible(20)]
			public Boolean IsVisibleColumnOrientation
			{
				get
				{
					return this.mConnection.IsActive(20);
				}
			}
			
			[Property(21, nameof(NZSStrings.LABEL_CAR_00000017), typeof(NZSStrings), OrderIndex = 3, Html = "ColumnEndAS-NZS", IsLeading = true)]
			public Boolean IsColumnEnd
			{
				get
				{
					return this.mConnection.IsColumnEnd;
				}
				set
				{
					if (this.mConnection.IsColumnEnd == value)
						return;
					this.mConnection.IsColumnEnd = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(21)]
			public Boolean IsVisibleIsColumnEnd
			{
				get
				{
					return this.mConnection.IsActive(21);
				}
			}
			
			[Property(22, nameof(NZSStrings.LABEL_SER_00000014), typeof(NZSStrings), OrderIndex = 4, Html = "FlangePosition", IsLeading = true)]
			public Int32 SupportingMemberFlangePosition
			{
				get
				{
					// The flange position is exposed as its underlying enum number, matching the
					// keys of SupportingMemberFlangePositionList.
					return Convert.ToInt32(this.mConnection.SupportingMemberFlangePosition);
				}
				set
				{
					if ((Int32)this.mConnection.SupportingMemberFlangePosition == value)
						return;
					this.mConnection.SupportingMemberFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyValues(22)]
			public DisplayedKeyValuePair<Int32>[] SupportingMemberFlangePositionList
			{
				get
				{
					// These keys start at 1, not 0, so choosing the first entry stores
					// (BuiltUpIFlangePosition)1. The right-beam zone uses the same two keys and
					// labels.
					return new[]
					{
						new DisplayedKeyValuePair<Int32>(1, NZSStrings.DROPDOWN_CAR_00000006),
						new DisplayedKeyValuePair<Int32>(2, NZSStrings.DROPDOWN_CAR_00000007),
					};
				}
			}

			[PropertyVisible(22)]
			public Boolean IsVisibleSupportingMemberFlangePosition
			{
				get
				{
					return this.mConnection.IsActive(22);
				}
			}
		}
		
		/// <summary>
		/// Right-beam inputs, IDs 23 to 25: section, material and flange position.
		/// </summary>
		[PropertyGroup(nameof(NZSStrings.LABEL_CAR_00000037), typeof(NZSStrings), 0, 2)]
		private class GPlateCBB_VM_Zone3 : RegionZoneViewModel
		{
			private readonly IGPlateCBB mConnection;
			private readonly IConnectionDatabase mDatabase;
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryRightBeam_Section;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRightBeam_Material;
			
			public GPlateCBB_VM_Zone3(IGPlateCBB Connection, IConnectionDatabase Database): base()
			{
				this.mConnection = Connection;
				this.mDatabase = Database;
				// Only IShaped sections pass this filter, unlike the column's three I-type shapes.
				this.mArticleFactoryRightBeam_Section = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections, Item => { return this.mDatabase.Sections[Item].Shape == SectionShapes.IShaped; });
				// The right-beam material list uses the same steel-only test as the column
				// material list.
				this.mArticleFactoryRightBeam_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, Item => { return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
			}
			
			public override Boolean IsAnyDataActive()
			{
				// These IDs must match the Property IDs declared in this zone, 23 to 25.
				foreach (Int32 port in new[] { 23, 24, 25 })
					if (this.mConnection.IsActive(port))
						return true;

				return false;
			}
			
			[PropertyArticleItemsValues(23, nameof(NZSStrings.LABEL_CAR_00000039), typeof(NZSStrings))]
			public NameImagePair[] RightBeam_SectionArticleContent(String[] Criteria)
			{
				if (Criteria == null)
					return this.mArticleFactoryRightBeam_Section.CreateCollection();
				if (Criteria.Length <= 1)
					return this.mArticleFactoryRightBeam_Section.CreateCollection(Criteria[0]);
				return this.mArticleFactoryRightBeam_Section.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			[Property(23, nameof(NZSStrings.LABEL_CAR_0000005F), typeof(NZSStrings), OrderIndex = 0, Html = "StandardBeamSections", IsLeading = true)]
			public String RightBeam_Section
			{
				get
				{
					return this.mConnection.RightBeam_Section;
				}
				set
				{
					if (this.mConnection.RightBeam_Section == value)
						return;
					// The new section string goes to the model unchecked against the offered list.
					// Whatever the editor submits is stored.
					this.mConnection.RightBeam_Section = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(23)]
			public Boolean IsVisibleRightBeam_Section
			{
				get
				{
					return this.mConnection.IsActive(23);
				}
			}
			
			[PropertyArticleItemsValues(24, nameof(NZSStrings.LABEL_CAR_0000003A), typeof(NZSStrings))]
			public NameImagePair[] RightBeam_MaterialArticleContent(String[] Criteria)
			{
				if (Criteria == null)
					return this.mArticleFactoryRightBeam_Material.CreateCollection();
				if (Criteria.Length <= 1)
					return this.mArticleFactoryRightBeam_Material.CreateCollection(Criteria[0]);
				return this.mArticleFactoryRightBeam_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			[Property(24, nameof(NZSStrings.LABEL_CAR_0000001A), typeof(NZSStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
			public String RightBeam_Material
			{
				get
				{
					return this.mConnection.RightBeam_Material;
				}
				set
				{
					if (this.mConnection.RightBeam_Material == value)
						return;
					this.mConnection.RightBeam_Material = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(24)]
			public Boolean IsVisibleRightBeam_Material
			{
				get
				{
					return this.mConnection.IsActive(24);
				}
			}
			
			[Property(25, nameof(NZSStrings.LABEL_CAR_00000172), typeof(NZSStrings), OrderIndex = 2, Html = "FlangePosition", IsLeading = true)]
			public Int32 RightBeamFlangePosition
			{
				get
				{
					// The flange position is converted to its enum number for the editor. The
					// setter below casts it back, and the keys 1 and 2 in
					// RightBeamFlangePositionList decide which numbers the editor offers.
					return Convert.ToInt32(this.mConnection.RightBeamFlangePosition);
				}
				set
				{
					if ((Int32)this.mConnection.RightBeamFlangePosition == value)
						return;
					this.mConnection.RightBeamFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyValues(25)]
			public DisplayedKeyValuePair<Int32>[] RightBeamFlangePositionList
			{
				get
				{
					return new[]
					{
						new DisplayedKeyValuePair<Int32>(1, NZSStrings.DROPDOWN_CAR_00000006),
						new DisplayedKeyValuePair<Int32>(2, NZSStrings.DROPDOWN_CAR_00000007),
					};
				}
			}

			[PropertyVisible(25)]
			public Boolean IsVisibleRightBeamFlangePosition
			{
				get
				{
					return this.mConnection.IsActive(25);
				}
			}
		}
		
		[PropertyGroup(nameof(NZSStrings.LABEL_CAR_00000037), typeof(NZSStrings), 0, 2)]
		private partial class GPlateCBB_VM_Zone4 : RegionZoneViewModel
		{
			private readonly IGPlateCBB mConnection;
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// Same factory pair as the right-beam zone, each with its own filter instance, so left
			/// and right lists are built independently.
			/// </summary>
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLeftBeam_Section;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftBeam_Material;
			
			public GPlateCBB_VM_Zone4(IGPlateCBB Connection, IConnectionDatabase Database): base()
			{
				this.mConnection = Connection;
				this.mDatabase = Database;
				// The left-beam section list admits only IShaped sections, the same as the right
				// beam.
				this.mArticleFactoryLeftBeam_Section = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections, Item => { return this.mDatabase.Sections[Item].Shape == SectionShapes.IShaped; });
				this.mArticleFactoryLeftBeam_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, Item => { return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
			}
			
			public override Boolean IsAnyDataActive()
			{
				// The IDs listed here decide when this group counts as showing data. Keep them in
				// step with the zone's Property IDs.
				foreach (Int32 port in new[] { 26, 27, 28 })
					if (this.mConnection.IsActive(port))
						return true;

				return false;
			}
			
			[PropertyArticleItemsValues(26, nameof(NZSStrings.LABEL_CAR_00000039), typeof(NZSStrings))]
			public NameImagePair[] LeftBeam_SectionArticleContent(String[] Criteria)
			{
				if (Criteria == null)
					return this.mArticleFactoryLeftBeam_Section.CreateCollection();
				if (Criteria.Length <= 1)
					return this.mArticleFactoryLeftBeam_Section.CreateCollection(Criteria[0]);
				return this.mArticleFactoryLeftBeam_Section.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			/// <summary>
			/// Material choices for ID 27 come from the steel-only factory. The ID must match the
			/// material input it feeds.
			/// </summary>
			[PropertyArticleItemsValues(27, nameof(NZSStrings.LABEL_CAR_0000003A), typeof(NZSStrings))]
			public NameImagePair[] LeftBeam_MaterialArticleContent(String[] Criteria)
			{
				if (Criteria == null)
					return this.mArticleFactoryLeftBeam_Material.CreateCollection();
				if (Criteria.Length <= 1)
					return this.mArticleFactoryLeftBeam_Material.CreateCollection(Criteria[0]);
				return this.mArticleFactoryLeftBeam_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			/// <summary>
			/// ID 26 links this section input to LeftBeam_SectionArticleContent above, to
			/// IsVisibleLeftBeam_Section and to the list in IsAnyDataActive.
			/// </summary>
			[Property(26, nameof(NZSStrings.LABEL_CAR_0000005F), typeof(NZSStrings), OrderIndex = 0, Html = "StandardBeamSections", IsLeading = true)]
			public String LeftBeam_Section
			{
				get
				{
					return this.mConnection.LeftBeam_Section;
				}
				set
				{
					if (this.mConnection.LeftBeam_Section == value)
						return;
					this.mConnection.LeftBeam_Section = value;
					// After a new left-beam section is stored, all properties are re-announced,
					// since the change can alter which IDs IsActive reports.
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(26)]
			public Boolean IsVisibleLeftBeam_Section
			{
				get
				{
					// Reads the left-beam section's active state from the connection each time, so
					// the input appears or hides as soon as the model changes.
					return this.mConnection.IsActive(26);
				}
			}
		}
	}
}
