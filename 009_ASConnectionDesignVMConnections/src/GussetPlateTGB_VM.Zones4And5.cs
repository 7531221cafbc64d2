/*
 * Presents one gusset-plate connection (IGussetPlateTGB) to a property editor as zone view models,
 * one zone for each branch, with Zone4, Zone5 and Zone6 covering the UBranch, ULBranch and
 * LLBranch members. Each property getter reads straight from the connection. Each setter writes
 * only when the value differs and then calls NotifyPropertiesChanged. Each IsVisible flag asks
 * mConnection.IsActive for the same numeric id as its Property attribute. Section and material
 * pickers are filled by ArticleCollectionFactory instances. In each zone the properties with
 * IsLeading true use OrderIndex 0 to 6 and the others use 7 to 10, which matches the two
 * PropertyGroup ranges on Zone5 and Zone6.
 */
#region Using directives

using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using ASConnectionDesign;
using Bentley.Structural.Units;
using static Bentley.Structural.Units.Quantity;
using System.Windows;


#endregion

namespace ASConnectionDesignVM.Connections
{
	public partial class GussetPlateTGB_VM : IConnectionViewModel
	{
		partial class GussetPlateTGB_VM_Zone4 : RegionZoneViewModel
		{
			/// <summary>
			/// The shape of Criteria picks the factory overload: null gives the unfiltered
			/// collection, a one-element array passes that single criterion, and a longer array
			/// passes only its first two entries, ignoring any after the second. Id 30 ties this
			/// list to UBranch_Material, whose Property attribute uses the same id.
			/// </summary>
			[PropertyArticleItemsValues(30, "LABEL_SER_00000053", typeof(ASStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] UBranch_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryUBranch_Material.CreateCollection();
				}
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryUBranch_Material.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryUBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			[Property(29, "LABEL_SER_00000076", typeof(ASStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
			public string UBranch_Section
			{
				get
				{
					return mConnection.UBranch_Section;
				}
				set
				{
					// Returning early on an equal value means re-committing an unchanged field
					// neither writes to the connection nor raises a change notification. For
					// strings, == compares ordinally and is case-sensitive, so "abc" to "ABC"
					// still counts as a change.
					if (mConnection.UBranch_Section == value)
						return;
					mConnection.UBranch_Section = value;
					// The notification comes after the write, so anything it refreshes reads the
					// updated connection state rather than the old one.
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Each visibility flag queries the same id as its Property attribute. Both IDs have to
			/// change together.
			/// </summary>
			[PropertyVisible(29)]
			public bool IsVisibleUBranch_Section { get { return mConnection.IsActive(29); } }
			[Property(30, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
			public string UBranch_Material
			{
				get
				{
					return mConnection.UBranch_Material;
				}
				set
				{
					if (mConnection.UBranch_Material == value)
						return;
					mConnection.UBranch_Material = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(30)]
			public bool IsVisibleUBranch_Material { get { return mConnection.IsActive(30); } }
			/// <summary>
			/// The setter compares doubles exactly, so any difference at all, even one from
			/// rounding in the editor, is written and notified.
			/// </summary>
			[Property(31, "LABEL_SER_00000226", typeof(ASStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
			public double UBranch_SlopeAngle
			{
				get
				{
					return mConnection.UBranch_SlopeAngle;
				}
				set
				{
					if (mConnection.UBranch_SlopeAngle == value)
						return;
					mConnection.UBranch_SlopeAngle = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(31)]
			public bool IsVisibleUBranch_SlopeAngle { get { return mConnection.IsActive(31); } }
			/// <summary>
			/// The editor works with plain int keys, so the getter converts the BraceRotationAngle
			/// value with Convert.ToInt32 and the setter casts the incoming key back. For example,
			/// choosing key 2 in the dropdown stores (BraceRotationAngle)2. This means the keys in
			/// UBranch_RotationList must stay aligned with the enum's underlying values.
			/// </summary>
			[Property(32, "LABEL_SER_00000227", typeof(ASStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
			public int UBranch_Rotation
			{
				get
				{
					return Convert.ToInt32(mConnection.UBranch_Rotation);
				}
				set
				{
					// The comparison uses the enum's underlying int, which keeps it on the same
					// terms as the dropdown key being assigned.
					if ((int)mConnection.UBranch_Rotation == value)
						return;
					mConnection.UBranch_Rotation = (BraceRotationAngle)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(32)]
			public DisplayedKeyValuePair<int>[] UBranch_RotationList
			{
				get
				{
					// A new array is built on every read. Only the keys 0 to 4 reach
					// UBranch_Rotation, and the resource strings are just the text the dropdown
					// shows for each key.
					DisplayedKeyValuePair<int>[] lDict = new DisplayedKeyValuePair<int>[] {
							new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000091),
							new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000088),
							new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000008A),
							new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000089),
							new DisplayedKeyValuePair<int>(4, ASStrings.DROPDOWN_SER_0000008B) };
					return lDict;
				}
			}
			[PropertyVisible(32)]
			public bool IsVisibleUBranch_Rotation { get { return mConnection.IsActive(32); } }
			[Property(33, "LABEL_SER_0000023F", typeof(ASStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
			public bool UBranch_OSL
			{
				get
				{
					return mConnection.UBranch_OSL;
				}
				set
				{
					if (mConnection.UBranch_OSL == value)
						return;
					mConnection.UBranch_OSL = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(33)]
			public bool IsVisibleUBranch_OSL { get { return mConnection.IsActive(33); } }
			[Property(34, "LABEL_SER_00000240", typeof(ASStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
			public bool UBranch_LSOG
			{
				get
				{
					return mConnection.UBranch_LSOG;
				}
				set
				{
					if (mConnection.UBranch_LSOG == value)
						return;
					mConnection.UBranch_LSOG = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(34)]
			public bool IsVisibleUBranch_LSOG { get { return mConnection.IsActive(34); } }
			[Property(35, "LABEL_SER_0000016B", typeof(ASStrings), OrderIndex = 6, IsLeading = true)]
			public bool UBranch_Invert
			{
				get
				{
					return mConnection.UBranch_Invert;
				}
				set
				{
					if (mConnection.UBranch_Invert == value)
						return;
					mConnection.UBranch_Invert = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(35)]
			public bool IsVisibleUBranch_Invert { get { return mConnection.IsActive(35); } }
			/// <summary>
			/// From here to the end of the zone the properties are Quantity values with IsLeading
			/// false and OrderIndex 7 to 10. Whether the setter writes depends on the Quantity
			/// type's own == operator.
			/// </summary>
			[Property(36, "LABEL_SER_00000241", typeof(ASStrings), OrderIndex = 7, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("200 mm")]
			public Bentley.Structural.Units.Quantity UBranch_OffsetWP
			{
				get
				{
					return mConnection.UBranch_OffsetWP;
				}
				set
				{
					if (mConnection.UBranch_OffsetWP == value)
						return;
					mConnection.UBranch_OffsetWP = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(36)]
			public bool IsVisibleUBranch_OffsetWP { get { return mConnection.IsActive(36); } }
			[Property(37, "LABEL_SER_0000024C", typeof(ASStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Bentley.Structural.Units.Quantity UBranch_GussetPlate_Le
			{
				get
				{
					return mConnection.UBranch_GussetPlate_Le;
				}
				set
				{
					if (mConnection.UBranch_GussetPlate_Le == value)
						return;
					mConnection.UBranch_GussetPlate_Le = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(37)]
			public bool IsVisibleUBranch_GussetPlate_Le { get { return mConnection.IsActive(37); } }
			[Property(38, "LABEL_SER_00000242", typeof(ASStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity UBranch_GussetPlate_LeS
			{
				get
				{
					return mConnection.UBranch_GussetPlate_LeS;
				}
				set
				{
					if (mConnection.UBranch_GussetPlate_LeS == value)
						return;
					mConnection.UBranch_GussetPlate_LeS = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(38)]
			public bool IsVisibleUBranch_GussetPlate_LeS { get { return mConnection.IsActive(38); } }
			[Property(39, "LABEL_SER_00000243", typeof(ASStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity UBranch_GussetPlate_LeI
			{
				get
				{
					return mConnection.UBranch_GussetPlate_LeI;
				}
				set
				{
					if (mConnection.UBranch_GussetPlate_LeI == value)
						return;
					mConnection.UBranch_GussetPlate_LeI = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(39)]
			public bool IsVisibleUBranch_GussetPlate_LeI { get { return mConnection.IsActive(39); } }
		}
		/// <summary>
		/// Repeats Zone4's pattern for the ULBranch using property ids 40 to 50. It also holds its
		/// own connection, its own database reference and the two picker factories, all set up once
		/// in the constructor.
		/// </summary>
		[PropertyGroup("LABEL_SER_00000050", typeof(ASStrings), 0, 6)]
		[PropertyGroup("LABEL_SER_000001A2", typeof(ASStrings), 7, 10)]
		class GussetPlateTGB_VM_Zone5 : RegionZoneViewModel
		{
			/// <summary>
			/// The connection being edited. Every getter, setter and visibility flag in this zone
			/// reads or writes it directly, with no local copy of the values.
			/// </summary>
			private readonly IGussetPlateTGB mConnection;
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// Supplies the ULBranch_Section picker. It is created once in the constructor over
			/// mDatabase.Sections, together with the shape filter defined there.
			/// </summary>
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryULBranch_Section;
			/// <summary>
			/// Supplies the ULBranch_Material picker. It is created once in the constructor over
			/// mDatabase.Materials, limited to steel.
			/// </summary>
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryULBranch_Material;
			public GussetPlateTGB_VM_Zone5(IGussetPlateTGB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				// mDatabase has to be assigned before the factories are built, because both filter
				// delegates look up items through this field.
				mDatabase = Database;
				{
					// The delegate keeps a section name only when its Shape is one of nine listed
					// shapes. For example, an entry whose Shape is SectionShapes.L passes, and any
					// shape not in the list is left out of the picker. Each comparison indexes
					// mDatabase.Sections[Item] again, and the lookup happens each time the
					// delegate runs.
					mArticleFactoryULBranch_Section = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item)
					{
						return mDatabase.Sections[Item].Shape == SectionShapes.C || mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.I || mDatabase.Sections[Item].Shape == SectionShapes.UniversalBeam || mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT || mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC || mDatabase.Sections[Item].Shape == SectionShapes.FlatBar || mDatabase.Sections[Item].Shape == SectionShapes.BOX || mDatabase.Sections[Item].Shape == SectionShapes.T;
					});
				}
				{
					// The delegate keeps a material name only when its MaterialType is Steel, so
					// no other material type appears in the ULBranch_Material picker.
					mArticleFactoryULBranch_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
					{
						return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
					});
				}
			}
			public override bool IsAnyDataActive()
			{
				// These IDs must match the Property IDs 40 to 50 below. A property added to or
				// removed from this zone must also be added to or removed from this list, or the
				// zone's visibility will not follow it.
				foreach (int aPropertyGrouping in new int[] { 40, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50 })
				{
					// Ids are checked in ascending order and the first active one ends the loop.
					// For example, if only id 47 is active, the zone reports data after eight
					// checks. It returns false only when all eleven ids are inactive.
					if (mConnection.IsActive(aPropertyGrouping))
						return true;
				}
				return false;
			}
			/// <summary>
			/// The section picker for id 40 uses the same Criteria dispatch as the material lists:
			/// null gives the unfiltered collection, one element passes one criterion, and two or
			/// more pass the first two. The result contains only section shapes allowed by the
			/// constructor's filter.
			/// </summary>
			[PropertyArticleItemsValues(40, "LABEL_SER_00000052", typeof(ASStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULBranch_SectionArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryULBranch_Section.CreateCollection();
				}
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryULBranch_Section.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryULBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Id 41 ties this list to ULBranch_Material. The entries come from the steel-only
			/// factory.
			/// </summary>
			[PropertyArticleItemsValues(41, "LABEL_SER_00000053", typeof(ASStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULBranch_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryULBranch_Material.CreateCollection();
				}
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryULBranch_Material.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryULBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			[Property(40, "LABEL_SER_00000076", typeof(ASStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
			public string ULBranch_Section
			{
				get
				{
					return mConnection.ULBranch_Section;
				}
				set
				{
					// This is the same unchanged-value guard as in Zone4: an equal string skips
					// both the write and the notification.
					if (mConnection.ULBranch_Section == value)
						return;
					mConnection.ULBranch_Section = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(40)]
			public bool IsVisibleULBranch_Section { get { return mConnection.IsActive(40); } }
			[Property(41, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
			public string ULBranch_Material
			{
				get
				{
					return mConnection.ULBranch_Material;
				}
				set
				{
					if (mConnection.ULBranch_Material == value)
						return;
					mConnection.ULBranch_Material = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(41)]
			public bool IsVisibleULBranch_Material { get { return mConnection.IsActive(41); } }
			[Property(42, "LABEL_SER_00000226", typeof(ASStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
			public double ULBranch_SlopeAngle
			{
				get
				{
					return mConnection.ULBranch_SlopeAngle;
				}
				set
				{
					// The exact double comparison means any numeric difference in the slope angle
					// is written and notified.
					if (mConnection.ULBranch_SlopeAngle == value)
						return;
					mConnection.ULBranch_SlopeAngle = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(42)]
			public bool IsVisibleULBranch_SlopeAngle { get { return mConnection.IsActive(42); } }
			/// <summary>
			/// This property uses the same int-to-enum bridge as UBranch_Rotation, with keys 0 to 4
			/// from ULBranch_RotationList cast directly to BraceRotationAngle.
			/// </summary>
			[Property(43, "LABEL_SER_00000227", typeof(ASStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
			public int ULBranch_Rotation
			{
				get
				{
					return Convert.ToInt32(mConnection.ULBranch_Rotation);
				}
				set
				{
					if ((int)mConnection.ULBranch_Rotation == value)
						return;
					mConnection.ULBranch_Rotation = (BraceRotationAngle)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(43)]
			public DisplayedKeyValuePair<int>[] ULBranch_RotationList
			{
				get
				{
					// This array duplicates Zone4's key list. Changing the options in one zone
					// without the other would give the two branches different rotation choices.
					DisplayedKeyValuePair<int>[] lDict = new DisplayedKeyValuePair<int>[] {
							new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000091),
							new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000088),
							new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000008A),
							new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000089),
							new DisplayedKeyValuePair<int>(4, ASStrings.DROPDOWN_SER_0000008B) };
					return lDict;
				}
			}
			[PropertyVisible(43)]
			public bool IsVisibleULBranch_Rotation { get { return mConnection.IsActive(43); } }
			[Property(44, "LABEL_SER_0000023F", typeof(ASStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
			public bool ULBranch_OSL
			{
				get
				{
					return mConnection.ULBranch_OSL;
				}
				set
				{
					if (mConnection.ULBranch_OSL == value)
						return;
					mConnection.ULBranch_OSL = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(44)]
			public bool IsVisibleULBranch_OSL { get { return mConnection.IsActive(44); } }
			[Property(45, "LABEL_SER_00000240", typeof(ASStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
			public bool ULBranch_LSOG
			{
				get
				{
					return mConnection.ULBranch_LSOG;
				}
				set
				{
					if (mConnection.ULBranch_LSOG == value)
						return;
					mConnection.ULBranch_LSOG = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(45)]
			public bool IsVisibleULBranch_LSOG { get { return mConnection.IsActive(45); } }
			[Property(46, "LABEL_SER_0000016B", typeof(ASStrings), OrderIndex = 6, IsLeading = true)]
			public bool ULBranch_Invert
			{
				get
				{
					return mConnection.ULBranch_Invert;
				}
				set
				{
					if (mConnection.ULBranch_Invert == value)
						return;
					mConnection.ULBranch_Invert = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(46)]
			public bool IsVisibleULBranch_Invert { get { return mConnection.IsActive(46); } }
			/// <summary>
			/// Like Zone4, the Quantity properties in this zone start at OrderIndex 7 with
			/// IsLeading false. That places them in the second PropertyGroup range, 7 to 10,
			/// declared on this class.
			/// </summary>
			[Property(47, "LABEL_SER_00000241", typeof(ASStrings), OrderIndex = 7, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("200 mm")]
			public Bentley.Structural.Units.Quantity ULBranch_OffsetWP
			{
				get
				{
					return mConnection.ULBranch_OffsetWP;
				}
				set
				{
					if (mConnection.ULBranch_OffsetWP == value)
						return;
					mConnection.ULBranch_OffsetWP = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(47)]
			public bool IsVisibleULBranch_OffsetWP { get { return mConnection.IsActive(47); } }
			[Property(48, "LABEL_SER_0000024C", typeof(ASStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Bentley.Structural.Units.Quantity ULBranch_GussetPlate_Le
			{
				get
				{
					return mConnection.ULBranch_GussetPlate_Le;
				}
				set
				{
					if (mConnection.ULBranch_GussetPlate_Le == value)
						return;
					mConnection.ULBranch_GussetPlate_Le = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(48)]
			public bool IsVisibleULBranch_GussetPlate_Le { get { return mConnection.IsActive(48); } }
			/// <summary>
			/// This is the same QuantitySpecifications text as id 50. The two are told apart only
			/// by their property ids and their label resources.
			/// </summary>
			[Property(49, "LABEL_SER_00000242", typeof(ASStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity ULBranch_GussetPlate_LeS
			{
				get
				{
					return mConnection.ULBranch_GussetPlate_LeS;
				}
				set
				{
					if (mConnection.ULBranch_GussetPlate_LeS == value)
						return;
					mConnection.ULBranch_GussetPlate_LeS = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(49)]
			public bool IsVisibleULBranch_GussetPlate_LeS { get { return mConnection.IsActive(49); } }
			[Property(50, "LABEL_SER_00000243", typeof(ASStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity ULBranch_GussetPlate_LeI
			{
				get
				{
					return mConnection.ULBranch_GussetPlate_LeI;
				}
				set
				{
					if (mConnection.ULBranch_GussetPlate_LeI == value)
						return;
					mConnection.ULBranch_GussetPlate_LeI = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(50)]
			public bool IsVisibleULBranch_GussetPlate_LeI { get { return mConnection.IsActive(50); } }
		}
		[PropertyGroup("LABEL_SER_00000050", typeof(ASStrings), 0, 6)]
		[PropertyGroup("LABEL_SER_000001A2", typeof(ASStrings), 7, 10)]
		partial class GussetPlateTGB_VM_Zone6 : RegionZoneViewModel
		{
			/// <summary>
			/// These mirror Zone5's fields for the LLBranch: the edited connection, the database,
			/// and one factory each for the section and material pickers.
			/// </summary>
			private readonly IGussetPlateTGB mConnection;
			private readonly IConnectionDatabase mDatabase;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryLLBranch_Section;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLLBranch_Material;
		}
	}
}
