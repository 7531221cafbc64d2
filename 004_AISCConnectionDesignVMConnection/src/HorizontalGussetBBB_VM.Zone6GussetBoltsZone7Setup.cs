/*
 * Binds part of a horizontal gusset connection to a property editor through two nested zone view
 * models. Every editable property reads straight from mConnection and writes back to it. A setter
 * returns early when the value is unchanged; otherwise it stores the value and then calls
 * NotifyPropertiesChanged. Visibility flags and IsAnyDataActive ask mConnection.IsActive with the
 * same numeric id that the Property or PropertyArticleItemsValues attribute carries. In Zone7 the
 * constructor builds one article factory per catalogue-backed property, and each ArticleContent
 * method turns the editor's search criteria into a list drawn from that factory.
 */
using AISCConnectionDesign;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using static AISCConnectionDesign.Connections.IHorizontalGussetBBB;

namespace AISCConnectionDesignVM.Connections
{
	public partial class HorizontalGussetBBB_VM : IConnectionViewModel
	{
		private partial class HorizontalGussetBBB_VM_Zone6 : RegionZoneViewModel
		{
			/// <summary>
			/// Recomputed from mConnection.IsActive on every read, with nothing cached, so the flag
			/// tracks whatever the latest setter changed. The number in PropertyVisible must match
			/// the id in the Property attribute it governs, or the editor shows or hides the wrong
			/// row.
			/// </summary>
			[PropertyVisible(74)]
			public bool IsVisibleRightBeamToGussetAngleSupportSideWeld => mConnection.IsActive(74);

			/// <summary>
			/// The weld size is a plain int passed through unchanged in both directions; the view
			/// model adds no conversion or range check.
			/// </summary>
			[Property(75, "LABEL_MAR_0000003F", typeof(AISCStrings), OrderIndex = 38, Html = "FilletWeld", IsLeading = false)]
			public int RightBeamToGussetAngleSupportSideWeldD
			{
				get
				{
					return mConnection.RightBeamToGussetAngleSupportSideWeldD;
				}
				set //OnChangeEvent
				{
					// The guard skips both the write and the notification when the editor writes
					// back the value it just read. Without it, reselecting the current value would
					// still refresh every bound property.
					if (mConnection.RightBeamToGussetAngleSupportSideWeldD == value)
						return;
					mConnection.RightBeamToGussetAngleSupportSideWeldD = value;
					// All properties are notified, not just this one, because a change here can
					// switch other IDs on or off through IsActive.
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(75)]
			public bool IsVisibleRightBeamToGussetAngleSupportSideWeldD => mConnection.IsActive(75);

			/// <summary>
			/// The bolt is held as a string, compared with string equality and written to the
			/// connection as given.
			/// </summary>
			[Property(76, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 39, Html = "Bolt", IsLeading = false)]
			public string RightBeamToGussetBolts
			{
				get
				{
					return mConnection.RightBeamToGussetBolts;
				}
				set //OnChangeEvent
				{
					if (mConnection.RightBeamToGussetBolts == value)
						return;
					mConnection.RightBeamToGussetBolts = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(76)]
			public bool IsVisibleRightBeamToGussetBolts => mConnection.IsActive(76);

			[Property(77, "LABEL_SER_0000000A", typeof(AISCStrings), OrderIndex = 40, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int RightBeamToGussetGussetHoleType
			{
				get
				{
					// The stored enum is exposed as its underlying int so it can match the int
					// keys of RightBeamToGussetGussetHoleTypeList.
					return Convert.ToInt32(mConnection.RightBeamToGussetGussetHoleType);
				}
				set //OnChangeEvent
				{
					// The comparison is made on the int form. For example, if the stored enum has
					// underlying value 2 and the editor sends 2, nothing is written and nothing is
					// notified.
					if ((int)mConnection.RightBeamToGussetGussetHoleType == value)
						return;
					// The editor's key is cast straight to HoleTypes. The keys in the matching
					// list must therefore equal the enum's underlying values, or the selection
					// maps to a different hole type.
					mConnection.RightBeamToGussetGussetHoleType = (SteelFrameConnectionElements.HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// A new array is built on every read. The keys run 0 to 3 in order and are what the
			/// setter of property 77 receives. The same four labels are reused for property 79.
			/// </summary>
			[PropertyValues(77)]
			public DisplayedKeyValuePair<int>[] RightBeamToGussetGussetHoleTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
						new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
					};
				}
			}

			/// <summary>
			/// This flag is independent of the one for property 78, so a hole type and a slot
			/// direction can be shown or hidden separately.
			/// </summary>
			[PropertyVisible(77)]
			public bool IsVisibleRightBeamToGussetGussetHoleType => mConnection.IsActive(77);

			[Property(78, "LABEL_SER_0000000B", typeof(AISCStrings), OrderIndex = 41, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int RightBeamToGussetGussetSlotDirection
			{
				get
				{
					// This is converted to int for the same reason as the hole type: the dropdown
					// keys are ints.
					return Convert.ToInt32(mConnection.RightBeamToGussetGussetSlotDirection);
				}
				set //OnChangeEvent
				{
					if ((int)mConnection.RightBeamToGussetGussetSlotDirection == value)
						return;
					// The int key is cast to SlotDirection, so keys 0 and 1 in the list below must
					// match that enum's underlying values.
					mConnection.RightBeamToGussetGussetSlotDirection = (SteelFrameConnectionElements.SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(78)]
			public DisplayedKeyValuePair<int>[] RightBeamToGussetGussetSlotDirectionList
			{
				get
				{
					// Key 0 carries the label ending 83 and key 1 the one ending 82, so the labels
					// are not in their resource order. Each key is tied to its own label, not to
					// its position.
					return new DisplayedKeyValuePair<int>[]{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082),
					};
				}
			}

			[PropertyVisible(78)]
			public bool IsVisibleRightBeamToGussetGussetSlotDirection => mConnection.IsActive(78);

			[Property(79, "LABEL_SER_0000000C", typeof(AISCStrings), OrderIndex = 42, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int RightBeamToGussetHoleType
			{
				get
				{
					// This is the second hole type for this joint and is kept apart from
					// RightBeamToGussetGussetHoleType. It reads its own field on mConnection and
					// uses its own id, 79.
					return Convert.ToInt32(mConnection.RightBeamToGussetHoleType);
				}
				set //OnChangeEvent
				{
					if ((int)mConnection.RightBeamToGussetHoleType == value)
						return;
					mConnection.RightBeamToGussetHoleType = (SteelFrameConnectionElements.HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(79)]
			public DisplayedKeyValuePair<int>[] RightBeamToGussetHoleTypeList
			{
				get
				{
					// This repeats the four entries of the list for property 77. A change to the
					// hole-type keys has to be made in both lists.
					return new DisplayedKeyValuePair<int>[]{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
						new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
					};
				}
			}

			[PropertyVisible(79)]
			public bool IsVisibleRightBeamToGussetHoleType => mConnection.IsActive(79);

			[Property(80, "LABEL_SER_0000000D", typeof(AISCStrings), OrderIndex = 43, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int RightBeamToGussetSlotDirection
			{
				get
				{
					return Convert.ToInt32(mConnection.RightBeamToGussetSlotDirection);
				}
				set //OnChangeEvent
				{
					if ((int)mConnection.RightBeamToGussetSlotDirection == value)
						return;
					// Same int-to-enum pattern as property 78, but it writes a separate field on
					// the connection.
					mConnection.RightBeamToGussetSlotDirection = (SteelFrameConnectionElements.SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(80)]
			public DisplayedKeyValuePair<int>[] RightBeamToGussetSlotDirectionList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082),
					};
				}
			}

			[PropertyVisible(80)]
			public bool IsVisibleRightBeamToGussetSlotDirection => mConnection.IsActive(80);

			[Property(81, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
			public int RightBeamToGussetNcols
			{
				get
				{
					// The column count passes through without limits in this layer.
					return mConnection.RightBeamToGussetNcols;
				}
				set //OnChangeEvent
				{
					if (mConnection.RightBeamToGussetNcols == value)
						return;
					mConnection.RightBeamToGussetNcols = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(81)]
			public bool IsVisibleRightBeamToGussetNcols => mConnection.IsActive(81);

			[Property(82, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
			public int RightBeamToGussetNrows
			{
				get
				{
					// The row count passes through the same way as the column count. Together they
					// set the size of the bolt group on the connection.
					return mConnection.RightBeamToGussetNrows;
				}
				set //OnChangeEvent
				{
					if (mConnection.RightBeamToGussetNrows == value)
						return;
					mConnection.RightBeamToGussetNrows = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(82)]
			public bool IsVisibleRightBeamToGussetNrows => mConnection.IsActive(82);

			[Property(83, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 46, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
			public Quantity RightBeamToGussetSpaV
			{
				get
				{
					// The Quantity is passed through as is, so any unit handling stays with the
					// Quantity type and the connection.
					return mConnection.RightBeamToGussetSpaV;
				}
				set //OnChangeEvent
				{
					// This uses Quantity's own == operator, so the early return depends on how
					// that type defines equality.
					if (mConnection.RightBeamToGussetSpaV == value)
						return;
					mConnection.RightBeamToGussetSpaV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(83)]
			public bool IsVisibleRightBeamToGussetSpaV => mConnection.IsActive(83);

			/// <summary>
			/// The horizontal spacing carries the same QuantitySpecifications string as the
			/// vertical spacing above. Only the id and OrderIndex differ.
			/// </summary>
			[Property(84, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 47, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
			public Quantity RightBeamToGussetSpaH
			{
				get
				{
					return mConnection.RightBeamToGussetSpaH;
				}
				set //OnChangeEvent
				{
					if (mConnection.RightBeamToGussetSpaH == value)
						return;
					mConnection.RightBeamToGussetSpaH = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(84)]
			public bool IsVisibleRightBeamToGussetSpaH => mConnection.IsActive(84);

			/// <summary>
			/// Unlike the other distances in this zone, this one has "0 mm" in its
			/// QuantitySpecifications.
			/// </summary>
			[Property(85, "LABEL_MAR_00000023", typeof(AISCStrings), OrderIndex = 48, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("0 mm")]
			public Quantity RightBeamToGussetLeV
			{
				get
				{
					return mConnection.RightBeamToGussetLeV;
				}
				set //OnChangeEvent
				{
					if (mConnection.RightBeamToGussetLeV == value)
						return;
					mConnection.RightBeamToGussetLeV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(85)]
			public bool IsVisibleRightBeamToGussetLeV => mConnection.IsActive(85);

			/// <summary>
			/// This is the last property of Zone6, with id 86 and OrderIndex 49. Zone7's ids start
			/// at 87.
			/// </summary>
			[Property(86, "LABEL_MAR_00000024", typeof(AISCStrings), OrderIndex = 49, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Quantity RightBeamToGussetLeH
			{
				get
				{
					return mConnection.RightBeamToGussetLeH;
				}
				set //OnChangeEvent
				{
					if (mConnection.RightBeamToGussetLeH == value)
						return;
					mConnection.RightBeamToGussetLeH = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(86)]
			public bool IsVisibleRightBeamToGussetLeH => mConnection.IsActive(86);
		}

		[PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 0)]
		[PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 1, 3)]
		[PropertyGroup("LABEL_SER_00000016", typeof(AISCStrings), 4, 10)]
		[PropertyGroup("LABEL_MAR_0000001C", typeof(AISCStrings), 11, 24)]
		[PropertyGroup("LABEL_MAR_00000020", typeof(AISCStrings), 25, 38)]
		[PropertyGroup("LABEL_SER_00000018", typeof(AISCStrings), 39, 49)]
		private partial class HorizontalGussetBBB_VM_Zone7 : RegionZoneViewModel
		{
			/// <summary>
			/// Both references are set once in the constructor and never reassigned. mDatabase is
			/// also captured by the filter lambdas, so each filter reads the database when it runs,
			/// not when it is built.
			/// </summary>
			private readonly IHorizontalGussetBBB mConnection;
			private readonly IConnectionDatabase mDatabase;

			/// <summary>
			/// Each article property gets its own factory, even where several share one source
			/// list. For example, three bolt factories all wrap mDatabase.Bolts, so the source
			/// lists are shared but the factories are not.
			/// </summary>
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryFrontBeamToGussetDirectlyWeldedWeld;
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryFrontBeamToGussetAngleSection;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryFrontBeamToGussetAngleMaterial;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryFrontBeamToGussetAngleBeamSideBolts;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryFrontBeamToGussetAngleBeamSideWeld;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryFrontBeamToGussetAngleSupportSideBolts;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryFrontBeamToGussetAngleSupportSideWeld;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryFrontBeamToGussetBolts;

			public HorizontalGussetBBB_VM_Zone7(IHorizontalGussetBBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;

				// Every weld factory takes the whole weld list, with no filter.
				mArticleFactoryFrontBeamToGussetDirectlyWeldedWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
				// The filter receives a key, looks that entry up in mDatabase.Sections and keeps
				// it only if its shape is L. Any other shape is left out of the angle-section
				// choices.
				mArticleFactoryFrontBeamToGussetAngleSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) =>
					mDatabase.Sections[Item].Shape == SectionShapes.L
				);
				// The material list is narrowed the same way, to entries whose MaterialType is
				// Steel.
				mArticleFactoryFrontBeamToGussetAngleMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) =>
					mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel
				);
				// Bolt factories, like weld factories, have no filter, so every bolt in the
				// database is offered.
				mArticleFactoryFrontBeamToGussetAngleBeamSideBolts = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
				mArticleFactoryFrontBeamToGussetAngleBeamSideWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
				mArticleFactoryFrontBeamToGussetAngleSupportSideBolts = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
				mArticleFactoryFrontBeamToGussetAngleSupportSideWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
				mArticleFactoryFrontBeamToGussetBolts = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
			}

			/// <summary>
			/// Reports whether this zone has anything to show. The IDs are the contiguous range 87
			/// to 136 used by this zone's Property and PropertyArticleItemsValues attributes. A new
			/// property added to this zone needs its id added here, or the zone can stay hidden
			/// while that property alone is active.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// The list holds 50 ids, 87 to 136 inclusive, written out one by one. The loop
				// simply walks it in order.
				int[] idList = new int[] {
					87, 88, 89, 90, 91, 92, 93, 94, 95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111, 112,
					113, 114, 115, 116, 117, 118, 119, 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 134, 135, 136,
				};
				foreach (int Id in idList)
				{
					// Stops at the first active id. An empty list or no active IDs gives false.
					if (mConnection.IsActive(Id))
						return true;
				}
				return false;
			}

			/// <summary>
			/// The id comes from the enum, not a literal. OrderIndex 0 is the start of the range
			/// covered by the first PropertyGroup on this class.
			/// </summary>
			[Property((int)ePropertyType.FrontBeamToGussetConnectorType, "LABEL_SER_00000005", typeof(AISCStrings), OrderIndex = 0, Html = "HorizontalGussetConnectorType", IsLeading = false)]
			public int FrontBeamToGussetConnectorType
            {
				get
				{
					// As in Zone6, the enum is exposed as an int so the editor can treat it as a
					// keyed value.
					return Convert.ToInt32(mConnection.FrontBeamToGussetConnectorType);
				}
				set //OnChangeEvent
				{
					if ((int)mConnection.FrontBeamToGussetConnectorType == value) return;
					// A change of connector type can turn whole groups of Zone7 ids on or off.
					// That is why notifying every property here matters most.
					mConnection.FrontBeamToGussetConnectorType = (SteelFrameConnectionElements.GussetConnectorType)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyArticleItemsValues((int)ePropertyType.FrontBeamToGussetDirectlyWeldedWeld, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] FrontBeamToGussetDirectlyWeldedWeldArticleContent(string[] Criteria)
			{
				// null asks for the unfiltered collection. A one-element array passes its single
				// criterion. Longer arrays pass the first two, so {"a","b","c"} uses "a" and "b"
				// and ignores "c". The other ArticleContent methods below follow the same
				// three-way rule.
				if (Criteria == null)
					return mArticleFactoryFrontBeamToGussetDirectlyWeldedWeld.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryFrontBeamToGussetDirectlyWeldedWeld.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryFrontBeamToGussetDirectlyWeldedWeld.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues((int)ePropertyType.FrontBeamToGussetAngleSection, "LABEL_SCR_00000275", typeof(AISCStrings))]
			public NameImagePair[] FrontBeamToGussetAngleSectionArticleContent(string[] Criteria)
			{
				// Even with no criteria, the collection is already limited to L shapes by the
				// constructor's filter.
				if (Criteria == null)
					return mArticleFactoryFrontBeamToGussetAngleSection.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryFrontBeamToGussetAngleSection.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryFrontBeamToGussetAngleSection.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues((int)ePropertyType.FrontBeamToGussetAngleMaterial, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] FrontBeamToGussetAngleMaterialArticleContent(string[] Criteria)
			{
				// Criteria are applied on top of the steel-only filter set up in the constructor.
				if (Criteria == null)
					return mArticleFactoryFrontBeamToGussetAngleMaterial.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryFrontBeamToGussetAngleMaterial.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryFrontBeamToGussetAngleMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues((int)ePropertyType.FrontBeamToGussetAngleBeamSideBolts, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] FrontBeamToGussetAngleBeamSideBoltsArticleContent(string[] Criteria)
			{
				// The beam-side and support-side bolt properties draw from separate factories over
				// the same bolt list.
				if (Criteria == null)
					return mArticleFactoryFrontBeamToGussetAngleBeamSideBolts.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryFrontBeamToGussetAngleBeamSideBolts.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryFrontBeamToGussetAngleBeamSideBolts.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues((int)ePropertyType.FrontBeamToGussetAngleBeamSideWeld, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] FrontBeamToGussetAngleBeamSideWeldArticleContent(string[] Criteria)
			{
				// This uses its own factory, not the one for the directly welded weld, although
				// both read mDatabase.Welds.
				if (Criteria == null)
					return mArticleFactoryFrontBeamToGussetAngleBeamSideWeld.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryFrontBeamToGussetAngleBeamSideWeld.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryFrontBeamToGussetAngleBeamSideWeld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// The id here is the literal 113, unlike the enum casts above. It lies inside the 87
			/// to 136 range in IsAnyDataActive, and the two must stay in step if ids change.
			/// </summary>
			[PropertyArticleItemsValues(113, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] FrontBeamToGussetAngleSupportSideBoltsArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryFrontBeamToGussetAngleSupportSideBolts.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryFrontBeamToGussetAngleSupportSideBolts.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryFrontBeamToGussetAngleSupportSideBolts.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// The literal id 124 must likewise fall within IsAnyDataActive's list for this zone to
			/// appear when only this property is active.
			/// </summary>
			[PropertyArticleItemsValues(124, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] FrontBeamToGussetAngleSupportSideWeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryFrontBeamToGussetAngleSupportSideWeld.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryFrontBeamToGussetAngleSupportSideWeld.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryFrontBeamToGussetAngleSupportSideWeld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// The literal id 126 is the last article id in this zone. It is served by the fourth
			/// factory that wraps mDatabase.Bolts.
			/// </summary>
			[PropertyArticleItemsValues(126, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] FrontBeamToGussetBoltsArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryFrontBeamToGussetBolts.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryFrontBeamToGussetBolts.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryFrontBeamToGussetBolts.CreateCollection(Criteria[0], Criteria[1]);
			}
		}
	}
}
