/*
 * Exposes a gusset plate connection's branch and upper-gusset inputs as property-editor rows,
 * split into zone view models nested in the main view model. Each row getter reads straight from
 * the connection, and each setter writes back and then raises NotifyPropertiesChanged. A row's
 * numeric ID links its Property attribute, its PropertyVisible getter and the connection's
 * IsActive check, so one ID decides whether that row shows. IsAnyDataActive asks the connection
 * about a fixed list of IDs to decide whether a zone has anything to show. Section, material and
 * weld pick lists come from ArticleCollectionFactory instances built over the connection database
 * in each zone's constructor.
 */
using System;
using NZSConnectionDesign.Connections;
using ConnectionDesignFramework.Database;
using General.DesktopControls.PropertyEditor;
using System.Runtime.CompilerServices;
using ConnectionDesignFramework.Framework;
using NZSConnectionDesign;
using General.Core;
using General.ControlsBuilder;
using ConnectionDesignFrameworkVM.Database;
using NZSConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM;
using Bentley.Structural.Units;
using General.DesktopControls;
using PropertyEditor = General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
		private partial class GussetPlateTGB_VM_Zone7 : RegionZoneViewModel
        {
			[PropertyVisible(69)]
			public bool IsVisibleLBranch_GussetPlate_Le {
				get { return mConnection.IsActive(69); }
			}
			
			/// <summary>
			/// ID 70 links this row to IsVisibleLBranch_GussetPlate_LeS and to IsActive(70), and
			/// OrderIndex 9 sets where the row sits. The same pattern, with the same label key, is
			/// repeated for the lower right branch in the next zone.
			/// </summary>
			[Property(70, "LABEL_SER_0000008A", typeof(NZSStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Quantity LBranch_GussetPlate_LeS {
				get { return mConnection.LBranch_GussetPlate_LeS; }
				set
				{
					// An unchanged value returns early, so setting a row to its current value
					// raises no change notification.
					if (mConnection.LBranch_GussetPlate_LeS == value)
						return;

					mConnection.LBranch_GussetPlate_LeS = value;
					// The notification is raised only after the connection holds the new value, so
					// anything reading back through the getters sees the update.
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(70)]
			public bool IsVisibleLBranch_GussetPlate_LeS {
				get { return mConnection.IsActive(70); }
			}
			
			[Property(71, "LABEL_SER_0000008B", typeof(NZSStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Quantity LBranch_GussetPlate_LeI {
				get { return mConnection.LBranch_GussetPlate_LeI; }
				set
				{
					if (mConnection.LBranch_GussetPlate_LeI == value)
						return;

					mConnection.LBranch_GussetPlate_LeI = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(71)]
			public bool IsVisibleLBranch_GussetPlate_LeI {
				get { return mConnection.IsActive(71); }
			}
        }
        
        /// <summary>
        /// The two group ranges, 0 to 6 and 7 to 10, line up with the OrderIndex values below: the
        /// branch member rows (section to invert) and then the offset and gusset edge rows.
        /// </summary>
        [PropertyGroup("LABEL_CAR_00000037", typeof(NZSStrings), 0, 6)]
		[PropertyGroup("LABEL_SER_00000065", typeof(NZSStrings), 7, 10)]
		private class GussetPlateTGB_VM_Zone8 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection owns every value shown here, and the zone keeps no copy of its own.
            /// </summary>
            private IGussetPlateTGB mConnection;
			private IConnectionDatabase mDatabase;
			private ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryLRBranch_Section;
			private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBranch_Material;
			
			/// <summary>
			/// The factories are built once per zone. Their filter lambdas keep mDatabase and look
			/// each Item up again whenever they run.
			/// </summary>
			public GussetPlateTGB_VM_Zone8(IGussetPlateTGB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				
				// A section is offered only if its Shape is one of the nine listed shapes. Any
				// other shape is filtered out of the LRBranch_Section pick list.
				mArticleFactoryLRBranch_Section = new ArticleCollectionFactory<Section,SectionFilter>(mDatabase.Sections, (Item)=>{
				return mDatabase.Sections[Item].Shape == SectionShapes.ROUND_BAR|| 
 mDatabase.Sections[Item].Shape == SectionShapes.SHS|| 
 mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC|| 
 mDatabase.Sections[Item].Shape == SectionShapes.T|| 
 mDatabase.Sections[Item].Shape == SectionShapes.IT|| 
 mDatabase.Sections[Item].Shape == SectionShapes.C|| 
 mDatabase.Sections[Item].Shape == SectionShapes.RB|| 
 mDatabase.Sections[Item].Shape == SectionShapes.A|| 
 mDatabase.Sections[Item].Shape == SectionShapes.R;});
				
				// Only materials whose MaterialType is Steel appear in the branch material list.
				mArticleFactoryLRBranch_Material = new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials, (Item)=>{
				return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;});
			}

			/// <summary>
			/// Returns true as soon as any listed ID is active, and false only when none are. The
			/// editor can then treat the whole zone as empty.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// Covers exactly the row IDs 72 to 82 declared in this zone, so adding or removing
				// a row means updating this array too.
				int[] properties = new int[] {72,73,74,75,76,77,78,79,80,81,82};
				foreach (int property in properties)
				{
					if (mConnection.IsActive(property))
						return true;
				}
				return false;
			}
			
			/// <summary>
			/// Supplies the pick list for row 72. With null Criteria it asks for the unfiltered
			/// collection. With one entry it passes Criteria[0]. With two or more it passes only
			/// the first two.
			/// </summary>
			[PropertyArticleItemsValues(72, "LABEL_CAR_00000039", typeof(NZSStrings))]
			public PropertyEditor.NameImagePair[] LRBranch_SectionArticleContent(string[] Criteria)
			{
				// An empty, non-null array reaches Criteria[0] and throws
				// IndexOutOfRangeException, so callers pass either null or at least one entry.
				if (Criteria == null)
					return mArticleFactoryLRBranch_Section.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryLRBranch_Section.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryLRBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			[PropertyArticleItemsValues(73, "LABEL_CAR_0000003A", typeof(NZSStrings))]
			public PropertyEditor.NameImagePair[] LRBranch_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryLRBranch_Material.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryLRBranch_Material.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryLRBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			/// <summary>
			/// The section is held as a string name that is matched against entries in the database
			/// section list offered by LRBranch_SectionArticleContent.
			/// </summary>
			[Property(72, "LABEL_CAR_0000005F", typeof(NZSStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
			public string LRBranch_Section {
				get { return mConnection.LRBranch_Section; }
				set
				{
					if (mConnection.LRBranch_Section == value)
						return;

					mConnection.LRBranch_Section = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(72)]
			public bool IsVisibleLRBranch_Section {
				get { return mConnection.IsActive(72); }
			}
			
			[Property(73, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
			public string LRBranch_Material {
				get { return mConnection.LRBranch_Material; }
				set
				{
					if (mConnection.LRBranch_Material == value)
						return;

					mConnection.LRBranch_Material = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(73)]
			public bool IsVisibleLRBranch_Material {
				get { return mConnection.IsActive(73); }
			}
			
			/// <summary>
			/// The early return compares doubles exactly, so any difference at all counts as a
			/// change and raises a notification.
			/// </summary>
			[Property(74, "LABEL_JOA_00000001", typeof(NZSStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
			public double LRBranch_SlopeAngle {
				get { return mConnection.LRBranch_SlopeAngle; }
				set
				{
					if (mConnection.LRBranch_SlopeAngle == value)
						return;

					mConnection.LRBranch_SlopeAngle = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(74)]
			public bool IsVisibleLRBranch_SlopeAngle {
				get { return mConnection.IsActive(74); }
			}
			
			/// <summary>
			/// The editor works in ints while the connection stores a BraceRotationAngle. The
			/// getter and setter convert between the two using the enum's underlying values.
			/// </summary>
			[Property(75, "LABEL_JOA_00000002", typeof(NZSStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
			public int LRBranch_Rotation {
				get { return Convert.ToInt32(mConnection.LRBranch_Rotation); }
				set
				{
					// For example, if the current value is Angle90 and the editor sends
					// (int)BraceRotationAngle.Angle90, the cast comparison matches and nothing is
					// written.
					if ((int)mConnection.LRBranch_Rotation == value)
						return;

					// The int is cast straight back to the enum. Values should therefore come from
					// LRBranch_RotationList, whose keys are the underlying values of the five
					// listed members.
					mConnection.LRBranch_Rotation = (BraceRotationAngle)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// A new array is built on every read. Keys are enum values and the display text comes
			/// from NZSStrings, so the list follows the current language strings.
			/// </summary>
			[PropertyValues(75)]
			public DisplayedKeyValuePair<int>[] LRBranch_RotationList
			{
				get {
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)BraceRotationAngle.ArbitraryRotation, NZSStrings.DROPDOWN_JOA_00000001),
						new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle0, NZSStrings.DROPDOWN_SER_00000010),
						new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle90, NZSStrings.DROPDOWN_SER_00000011),
						new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle180, NZSStrings.DROPDOWN_SER_00000012),
						new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle270, NZSStrings.DROPDOWN_SER_00000013)
					};
				}
			}
			
			[PropertyVisible(75)]
			public bool IsVisibleLRBranch_Rotation {
				get { return mConnection.IsActive(75); }
			}
			
			/// <summary>
			/// Boolean rows follow the same skip-if-equal, write, then notify pattern as the
			/// quantity rows.
			/// </summary>
			[Property(76, "LABEL_SER_00000086", typeof(NZSStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
			public bool LRBranch_OSL {
				get { return mConnection.LRBranch_OSL; }
				set
				{
					if (mConnection.LRBranch_OSL == value)
						return;

					mConnection.LRBranch_OSL = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(76)]
			public bool IsVisibleLRBranch_OSL {
				get { return mConnection.IsActive(76); }
			}
			
			[Property(77, "LABEL_SER_00000087", typeof(NZSStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
			public bool LRBranch_LSOG {
				get { return mConnection.LRBranch_LSOG; }
				set
				{
					if (mConnection.LRBranch_LSOG == value)
						return;

					mConnection.LRBranch_LSOG = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(77)]
			public bool IsVisibleLRBranch_LSOG {
				get { return mConnection.IsActive(77); }
			}
			
			[Property(78, "LABEL_SER_00000018", typeof(NZSStrings), OrderIndex = 6, IsLeading = true)]
			public bool LRBranch_Invert {
				get { return mConnection.LRBranch_Invert; }
				set
				{
					if (mConnection.LRBranch_Invert == value)
						return;

					mConnection.LRBranch_Invert = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(78)]
			public bool IsVisibleLRBranch_Invert {
				get { return mConnection.IsActive(78); }
			}
			
			/// <summary>
			/// Quantity comparison uses the type's own == operator, so the early return depends on
			/// how Quantity defines equality.
			/// </summary>
			[Property(79, "LABEL_SER_00000088", typeof(NZSStrings), OrderIndex = 7, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("200 mm")]
			public Quantity LRBranch_OffsetWP {
				get { return mConnection.LRBranch_OffsetWP; }
				set
				{
					if (mConnection.LRBranch_OffsetWP == value)
						return;

					mConnection.LRBranch_OffsetWP = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(79)]
			public bool IsVisibleLRBranch_OffsetWP {
				get { return mConnection.IsActive(79); }
			}
			
			[Property(80, "LABEL_SER_00000089", typeof(NZSStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Quantity LRBranch_GussetPlate_Le {
				get { return mConnection.LRBranch_GussetPlate_Le; }
				set
				{
					if (mConnection.LRBranch_GussetPlate_Le == value)
						return;

					mConnection.LRBranch_GussetPlate_Le = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(80)]
			public bool IsVisibleLRBranch_GussetPlate_Le {
				get { return mConnection.IsActive(80); }
			}
			
			[Property(81, "LABEL_SER_0000008A", typeof(NZSStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Quantity LRBranch_GussetPlate_LeS {
				get { return mConnection.LRBranch_GussetPlate_LeS; }
				set
				{
					if (mConnection.LRBranch_GussetPlate_LeS == value)
						return;

					mConnection.LRBranch_GussetPlate_LeS = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(81)]
			public bool IsVisibleLRBranch_GussetPlate_LeS {
				get { return mConnection.IsActive(81); }
			}
			
			[Property(82, "LABEL_SER_0000008B", typeof(NZSStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Quantity LRBranch_GussetPlate_LeI {
				get { return mConnection.LRBranch_GussetPlate_LeI; }
				set
				{
					if (mConnection.LRBranch_GussetPlate_LeI == value)
						return;

					mConnection.LRBranch_GussetPlate_LeI = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(82)]
			public bool IsVisibleLRBranch_GussetPlate_LeI {
				get { return mConnection.IsActive(82); }
			}
        }
        
        [PropertyGroup("LABEL_SER_00000071", typeof(NZSStrings), 0, 5)]
		[PropertyGroup("LABEL_SER_00000092", typeof(NZSStrings), 6, 7)]
		private partial class GussetPlateTGB_VM_Zone9 : RegionZoneViewModel
        {
            private IGussetPlateTGB mConnection;
			private IConnectionDatabase mDatabase;
			private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryUBranch_GussetPlate_Material;
			private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryUChordCnx_DW_BP_welds_Weld;
			
			/// <summary>
			/// Builds this zone's factories in the same way as the lower right branch zone, over
			/// the same database reference.
			/// </summary>
			public GussetPlateTGB_VM_Zone9(IGussetPlateTGB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				
				mArticleFactoryUBranch_GussetPlate_Material = new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials, (Item)=>{
				return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;});
				
				// The weld factory is given no filter predicate, unlike the material factory
				// above, which restricts its list to steel.
				mArticleFactoryUChordCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds, null);
			}

			public override bool IsAnyDataActive()
			{
				// Lists IDs 83 to 89 for the rows below, plus 90, which has no row in this zone. A
				// change to the rows needs this list changed with it.
				int[] properties = new int[] {83,84,85,86,87,88,89,90};
				foreach (int property in properties)
				{
					if (mConnection.IsActive(property))
						return true;
				}
				return false;
			}
			
			[PropertyArticleItemsValues(84, "LABEL_CAR_0000003A", typeof(NZSStrings))]
			public PropertyEditor.NameImagePair[] UBranch_GussetPlate_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryUBranch_GussetPlate_Material.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryUBranch_GussetPlate_Material.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryUBranch_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			/// <summary>
			/// Row 89's weld list is served by the same three-way Criteria branching as the
			/// material list, and so carries the same non-empty precondition.
			/// </summary>
			[PropertyArticleItemsValues(89, "LABEL_CAR_0000003E", typeof(NZSStrings))]
			public PropertyEditor.NameImagePair[] UChordCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryUChordCnx_DW_BP_welds_Weld.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryUChordCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryUChordCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			[Property(83, "LABEL_SER_00000046", typeof(NZSStrings), OrderIndex = 0, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Quantity UBranch_GussetPlate_t {
				get { return mConnection.UBranch_GussetPlate_t; }
				set
				{
					if (mConnection.UBranch_GussetPlate_t == value)
						return;

					mConnection.UBranch_GussetPlate_t = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(83)]
			public bool IsVisibleUBranch_GussetPlate_t {
				get { return mConnection.IsActive(83); }
			}
			
			[Property(84, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = false)]
			public string UBranch_GussetPlate_Material {
				get { return mConnection.UBranch_GussetPlate_Material; }
				set
				{
					if (mConnection.UBranch_GussetPlate_Material == value)
						return;

					mConnection.UBranch_GussetPlate_Material = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(84)]
			public bool IsVisibleUBranch_GussetPlate_Material {
				get { return mConnection.IsActive(84); }
			}
			
			/// <summary>
			/// Stored on the connection as a PlateComponentType and exposed as an int. The
			/// conversion works the same way as LRBranch_Rotation.
			/// </summary>
			[Property(85, "LABEL_CAR_000000A7", typeof(NZSStrings), OrderIndex = 2, Html = "PlateComponentType", IsLeading = false)]
			public int UGussetPlateType {
				get { return Convert.ToInt32(mConnection.UGussetPlateType); }
				set
				{
					if ((int)mConnection.UGussetPlateType == value)
						return;

					mConnection.UGussetPlateType = (PlateComponentType)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Offers only Plate and EndPlate, keyed by their underlying int values, for the setter
			/// to cast back.
			/// </summary>
			[PropertyValues(85)]
			public DisplayedKeyValuePair<int>[] UGussetPlateTypeList
			{
				get {
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)PlateComponentType.Plate, NZSStrings.DROPDOWN_CAR_00000045),
						new DisplayedKeyValuePair<int>((int)PlateComponentType.EndPlate, NZSStrings.DROPDOWN_CAR_00000046)
					};
				}
			}
			
			[PropertyVisible(85)]
			public bool IsVisibleUGussetPlateType {
				get { return mConnection.IsActive(85); }
			}
			
			[Property(86, "LABEL_SER_0000008C", typeof(NZSStrings), OrderIndex = 3, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("400 mm")]
			public Quantity UBranch_GussetPlate_VerLength {
				get { return mConnection.UBranch_GussetPlate_VerLength; }
				set
				{
					if (mConnection.UBranch_GussetPlate_VerLength == value)
						return;

					mConnection.UBranch_GussetPlate_VerLength = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(86)]
			public bool IsVisibleUBranch_GussetPlate_VerLength {
				get { return mConnection.IsActive(86); }
			}
			
			[Property(87, "LABEL_SER_0000008D", typeof(NZSStrings), OrderIndex = 4, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("400 mm")]
			public Quantity UBranch_GussetPlate_HorLength {
				get { return mConnection.UBranch_GussetPlate_HorLength; }
				set
				{
					if (mConnection.UBranch_GussetPlate_HorLength == value)
						return;

					mConnection.UBranch_GussetPlate_HorLength = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(87)]
			public bool IsVisibleUBranch_GussetPlate_HorLength {
				get { return mConnection.IsActive(87); }
			}
			
			[Property(88, "LABEL_SER_0000008E", typeof(NZSStrings), OrderIndex = 5, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("0 mm")]
			public Quantity UBranch_GussetPlate_WPY {
				get { return mConnection.UBranch_GussetPlate_WPY; }
				set
				{
					if (mConnection.UBranch_GussetPlate_WPY == value)
						return;

					mConnection.UBranch_GussetPlate_WPY = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(88)]
			public bool IsVisibleUBranch_GussetPlate_WPY {
				get { return mConnection.IsActive(88); }
			}
			
			/// <summary>
			/// The weld is stored by name, and that name is what the row-89 weld pick list
			/// supplies.
			/// </summary>
			[Property(89, "LABEL_CAR_0000010D", typeof(NZSStrings), OrderIndex = 6, Html = "FilletWeldsAS", IsLeading = false)]
			public string UChordCnx_DW_BP_welds_Weld {
				get { return mConnection.UChordCnx_DW_BP_welds_Weld; }
				set
				{
					if (mConnection.UChordCnx_DW_BP_welds_Weld == value)
						return;

					mConnection.UChordCnx_DW_BP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(89)]
			public bool IsVisibleUChordCnx_DW_BP_welds_Weld {
				get { return mConnection.IsActive(89); }
			}
        }
    }
}
