/*
 * Exposes three zones of the TGB gusset plate connection's inputs to a property editor: the tail
 * of the L branch inputs, the full LR branch brace and gusset inputs, and the U branch gusset
 * plate with its chord weld. Each property reads and writes straight through to the
 * IGussetPlateTGB connection, and any setter that changes a value calls NotifyPropertiesChanged so
 * the editor rereads values and the IsVisible getters. Those getters ask the connection whether a
 * numbered input id is active. The same integer id ties a value to its visibility getter and to
 * the article list that fills its dropdown from the connection database, while IsAnyDataActive
 * lets a zone report whether any of its ids is active.
 */
using System;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using General.DesktopControls.PropertyEditor;
using General.Core;
using General.ControlsBuilder;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFrameworkVM;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;

namespace AISCConnectionDesignVM.Connections
{
	public partial class GussetPlateTGB_VM :IConnectionViewModel
	{
		partial class GussetPlateTGB_VM_Zone7 : RegionZoneViewModel
		{

			/// <summary>
			/// Visibility is not stored in the zone. It is asked of the connection on every read,
			/// so it follows whatever the connection decides about id 67 after the latest edit.
			/// </summary>
			[PropertyVisibleAttribute(67)]
			public bool IsVisibleLBranch_OSL
			{
				get
				{
					return mConnection.IsActive(67);
				}
			}
			/// <summary>
			/// Label key, order index, Html and IsLeading here are the same as on LRBranch_LSOG (id
			/// 79). The two properties differ only in id and backing member, so code copied between
			/// branches must have its id changed as well.
			/// </summary>
			[PropertyAttribute(68, "LABEL_SER_00000061", typeof(AISCStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
			public bool LBranch_LSOG
			{
				get
				{
					return mConnection.LBranch_LSOG;
				}
				set
				{
					// Returning early on an equal value keeps a no-op edit from writing the
					// connection or raising change notifications.
					if (mConnection.LBranch_LSOG == value)
						return;

					mConnection.LBranch_LSOG = value;
					// NotifyPropertiesChanged runs after the connection is updated, so the
					// visibility getters read the new state of the connection. This matters
					// because changing one input can switch other IDs active or inactive.
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(68)]
			public bool IsVisibleLBranch_LSOG
			{
				get
				{
					return mConnection.IsActive(68);
				}
			}
			/// <summary>
			/// Unlike its neighbours, this attribute sets no Html entry. The same is true of
			/// LRBranch_Invert at id 80.
			/// </summary>
			[PropertyAttribute(69, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 6, IsLeading = true)]
			public bool LBranch_Invert
			{
				get
				{
					return mConnection.LBranch_Invert;
				}
				set
				{
					if (mConnection.LBranch_Invert == value)
						return;

					mConnection.LBranch_Invert = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(69)]
			public bool IsVisibleLBranch_Invert
			{
				get
				{
					return mConnection.IsActive(69);
				}
			}
			/// <summary>
			/// From this id on, the inputs are Quantity values with IsLeading set to false. This
			/// matches Zone8, where order indexes 7 to 10 form the second property group.
			/// </summary>
			[PropertyAttribute(70, "LABEL_SER_00000062", typeof(AISCStrings), OrderIndex = 7, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("8 in")]
			public Quantity LBranch_OffsetWP
			{
				get
				{
					return mConnection.LBranch_OffsetWP;
				}
				set
				{
					// Quantity is compared with ==, so whether two values in different units count
					// as equal depends on that type's equality, not on this code.
					if (mConnection.LBranch_OffsetWP == value)
						return;

					mConnection.LBranch_OffsetWP = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(70)]
			public bool IsVisibleLBranch_OffsetWP
			{
				get
				{
					return mConnection.IsActive(70);
				}
			}
			[PropertyAttribute(71, "LABEL_SER_00000063", typeof(AISCStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
			[QuantitySpecifications("0.75 in")]
			public Quantity LBranch_GussetPlate_Le
			{
				get
				{
					return mConnection.LBranch_GussetPlate_Le;
				}
				set
				{
					if (mConnection.LBranch_GussetPlate_Le == value)
						return;

					mConnection.LBranch_GussetPlate_Le = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(71)]
			public bool IsVisibleLBranch_GussetPlate_Le
			{
				get
				{
					return mConnection.IsActive(71);
				}
			}
			[PropertyAttribute(72, "LABEL_SER_00000064", typeof(AISCStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("2 in")]
			public Quantity LBranch_GussetPlate_LeS
			{
				get
				{
					return mConnection.LBranch_GussetPlate_LeS;
				}
				set
				{
					if (mConnection.LBranch_GussetPlate_LeS == value)
						return;

					mConnection.LBranch_GussetPlate_LeS = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(72)]
			public bool IsVisibleLBranch_GussetPlate_LeS
			{
				get
				{
					return mConnection.IsActive(72);
				}
			}
			[PropertyAttribute(73, "LABEL_SER_00000065", typeof(AISCStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("2 in")]
			public Quantity LBranch_GussetPlate_LeI
			{
				get
				{
					return mConnection.LBranch_GussetPlate_LeI;
				}
				set
				{
					if (mConnection.LBranch_GussetPlate_LeI == value)
						return;

					mConnection.LBranch_GussetPlate_LeI = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(73)]
			public bool IsVisibleLBranch_GussetPlate_LeI
			{
				get
				{
					return mConnection.IsActive(73);
				}
			}
		}

		/// <summary>
		/// The first group covers order indexes 0 to 6 (section through invert), and the second
		/// covers 7 to 10 (offset through LeI). Moving a property's OrderIndex across the 6/7
		/// boundary moves it into the other group.
		/// </summary>
		[PropertyGroupAttribute("LABEL_SCR_00000096", typeof(AISCStrings), 0, 6)]
		[PropertyGroupAttribute("LABEL_SCR_0000018B", typeof(AISCStrings), 7, 10)]
		class GussetPlateTGB_VM_Zone8 : RegionZoneViewModel
		{

			/// <summary>
			/// The single connection that every getter, setter and IsActive call in this zone goes
			/// through. Because it is readonly, the zone stays bound to the connection given to its
			/// constructor.
			/// </summary>
			readonly IGussetPlateTGB mConnection;

			readonly IConnectionDatabase mDatabase;

			/// <summary>
			/// The two factories are built once in the constructor with their filters fixed. The
			/// article content methods then only pass search criteria to them.
			/// </summary>
			ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBranch_Section;

			ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBranch_Material;

			/// <summary>
			/// Both arguments are stored before the factories are built, because the filter lambdas
			/// below read mDatabase when they run.
			/// </summary>
			public GussetPlateTGB_VM_Zone8(IGussetPlateTGB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;

				mDatabase = Database;
				// Each item is a key that is looked up in mDatabase.Sections to read its Shape. A
				// section passes when its shape is one of the nine listed: C, L, Bent, Standard,
				// Bar, TSimple, Tube, HSS_CIRC or I. For example, an L section is offered and a
				// section of any other shape is left out.
				mArticleFactoryLRBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, item => mDatabase.Sections[item].Shape == SectionShapes.C || mDatabase.Sections[item].Shape == SectionShapes.L || mDatabase.Sections[item].Shape == SectionShapes.Bent || mDatabase.Sections[item].Shape == SectionShapes.Standard || mDatabase.Sections[item].Shape == SectionShapes.Bar || mDatabase.Sections[item].Shape == SectionShapes.TSimple || mDatabase.Sections[item].Shape == SectionShapes.Tube || mDatabase.Sections[item].Shape == SectionShapes.HSS_CIRC || mDatabase.Sections[item].Shape == SectionShapes.I);

				// Only materials whose MaterialType is Metal appear in the branch material list.
				mArticleFactoryLRBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == MaterialTypes.Metal);

			}

			public override bool IsAnyDataActive()
			{
				// These IDs must match the PropertyAttribute IDs declared in this zone (74 to 84).
				// A new input added here needs its id added too, or the zone can be hidden while
				// that input is active.
				int[] ids = new int[] { 74, 75, 76, 77, 78, 79, 80, 81, 82, 83, 84 };

				// The loop stops at the first active id. If only 80 is active, ids 74 to 79 are
				// checked and return false, then 80 returns true. If none is active, the method
				// returns false.
				foreach (int id in ids)
				{
					if (mConnection.IsActive(id))
						return true;
				}
				return false;
			}

			/// <summary>
			/// Attribute id 74 links this list to LRBranch_Section. A null Criteria asks the
			/// factory for its unfiltered call, one criterion passes Criteria[0], and two or more
			/// pass only the first two entries.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(74, "LABEL_SCR_00000275", typeof(AISCStrings))]
			public NameImagePair[] LRBranch_SectionArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLRBranch_Section.CreateCollection();
				}
				else
				{
					// A length of one selects the single-argument overload. Longer arrays fall to
					// the else branch, where anything past index 1 is ignored.
					if (Criteria.Length <= 1)
					{
						return mArticleFactoryLRBranch_Section.CreateCollection(Criteria[0]);
					}
					else
					{
						return mArticleFactoryLRBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
					}
				}
			}

			/// <summary>
			/// Same dispatch as the section list, but it feeds the metal-only material factory for
			/// id 75.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(75, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] LRBranch_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLRBranch_Material.CreateCollection();
				}
				else
				{
					if (Criteria.Length <= 1)
					{
						return mArticleFactoryLRBranch_Material.CreateCollection(Criteria[0]);
					}
					else
					{
						return mArticleFactoryLRBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
					}
				}
			}

			/// <summary>
			/// The section is held as a string name. The editor offers the choices built by
			/// LRBranch_SectionArticleContent, which shares id 74.
			/// </summary>
			[PropertyAttribute(74, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
			public string LRBranch_Section
			{
				get
				{
					return mConnection.LRBranch_Section;
				}
				set
				{
					if (mConnection.LRBranch_Section == value)
						return;

					mConnection.LRBranch_Section = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(74)]
			public bool IsVisibleLRBranch_Section
			{
				get
				{
					return mConnection.IsActive(74);
				}
			}
			/// <summary>
			/// The material is a string chosen from the metal-only list that shares id 75.
			/// </summary>
			[PropertyAttribute(75, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
			public string LRBranch_Material
			{
				get
				{
					return mConnection.LRBranch_Material;
				}
				set
				{
					if (mConnection.LRBranch_Material == value)
						return;

					mConnection.LRBranch_Material = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(75)]
			public bool IsVisibleLRBranch_Material
			{
				get
				{
					return mConnection.IsActive(75);
				}
			}
			/// <summary>
			/// The slope angle is a plain double, not a Quantity, so no unit specification applies
			/// to it here.
			/// </summary>
			[PropertyAttribute(76, "LABEL_SER_0000005E", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
			public double LRBranch_SlopeAngle
			{
				get
				{
					return mConnection.LRBranch_SlopeAngle;
				}
				set
				{
					if (mConnection.LRBranch_SlopeAngle == value)
						return;

					mConnection.LRBranch_SlopeAngle = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(76)]
			public bool IsVisibleLRBranch_SlopeAngle
			{
				get
				{
					return mConnection.IsActive(76);
				}
			}
			/// <summary>
			/// The connection stores a BraceRotationAngle, and the editor works in ints. The getter
			/// converts the enum to its integer value so it can match a key in
			/// LRBranch_RotationList.
			/// </summary>
			[PropertyAttribute(77, "LABEL_SER_0000005F", typeof(AISCStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
			public int LRBranch_Rotation
			{
				get
				{
					return Convert.ToInt32(mConnection.LRBranch_Rotation);
				}
				set
				{
					// The incoming int is cast to the enum before comparing. For example, choosing
					// key 2 compares and stores (BraceRotationAngle)2.
					if (mConnection.LRBranch_Rotation == (BraceRotationAngle)value)
						return;

					mConnection.LRBranch_Rotation = (BraceRotationAngle)value;
					this.NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Keys 0 to 4 are the integers the setter casts to BraceRotationAngle without
			/// checking. Any key added here must be a value the enum and the connection accept.
			/// </summary>
			[PropertyValuesAttribute(77)]
			public DisplayedKeyValuePair<int>[] LRBranch_RotationList
			{
				get
				{
					// A fresh array is built on every read, so the display strings are read again
					// from AISCStrings each time.
					return new DisplayedKeyValuePair<int>[]{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000006E),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000006F),
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000070),
						new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000071),
						new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_JOA_00000072)};
				}
			}
			[PropertyVisibleAttribute(77)]
			public bool IsVisibleLRBranch_Rotation
			{
				get
				{
					return mConnection.IsActive(77);
				}
			}
			/// <summary>
			/// For the LR branch this bool carries the Html entry BracesRotation, the same label
			/// key as LBranch_OSL's counterpart position at order index 4.
			/// </summary>
			[PropertyAttribute(78, "LABEL_SER_00000060", typeof(AISCStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
			public bool LRBranch_OSL
			{
				get
				{
					return mConnection.LRBranch_OSL;
				}
				set
				{
					if (mConnection.LRBranch_OSL == value)
						return;

					mConnection.LRBranch_OSL = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(78)]
			public bool IsVisibleLRBranch_OSL
			{
				get
				{
					return mConnection.IsActive(78);
				}
			}
			[PropertyAttribute(79, "LABEL_SER_00000061", typeof(AISCStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
			public bool LRBranch_LSOG
			{
				get
				{
					return mConnection.LRBranch_LSOG;
				}
				set
				{
					if (mConnection.LRBranch_LSOG == value)
						return;

					mConnection.LRBranch_LSOG = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(79)]
			public bool IsVisibleLRBranch_LSOG
			{
				get
				{
					return mConnection.IsActive(79);
				}
			}
			[PropertyAttribute(80, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 6, IsLeading = true)]
			public bool LRBranch_Invert
			{
				get
				{
					return mConnection.LRBranch_Invert;
				}
				set
				{
					if (mConnection.LRBranch_Invert == value)
						return;

					mConnection.LRBranch_Invert = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(80)]
			public bool IsVisibleLRBranch_Invert
			{
				get
				{
					return mConnection.IsActive(80);
				}
			}
			/// <summary>
			/// The second property group starts here: the work-point offset and the three gusset
			/// plate inputs at order indexes 7 to 10.
			/// </summary>
			[PropertyAttribute(81, "LABEL_SER_00000062", typeof(AISCStrings), OrderIndex = 7, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("8 in")]
			public Quantity LRBranch_OffsetWP
			{
				get
				{
					return mConnection.LRBranch_OffsetWP;
				}
				set
				{
					if (mConnection.LRBranch_OffsetWP == value)
						return;

					mConnection.LRBranch_OffsetWP = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(81)]
			public bool IsVisibleLRBranch_OffsetWP
			{
				get
				{
					return mConnection.IsActive(81);
				}
			}
			[PropertyAttribute(82, "LABEL_SER_00000063", typeof(AISCStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
			[QuantitySpecifications("0.75 in")]
			public Quantity LRBranch_GussetPlate_Le
			{
				get
				{
					return mConnection.LRBranch_GussetPlate_Le;
				}
				set
				{
					if (mConnection.LRBranch_GussetPlate_Le == value)
						return;

					mConnection.LRBranch_GussetPlate_Le = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(82)]
			public bool IsVisibleLRBranch_GussetPlate_Le
			{
				get
				{
					return mConnection.IsActive(82);
				}
			}
			[PropertyAttribute(83, "LABEL_SER_00000064", typeof(AISCStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("2 in")]
			public Quantity LRBranch_GussetPlate_LeS
			{
				get
				{
					return mConnection.LRBranch_GussetPlate_LeS;
				}
				set
				{
					if (mConnection.LRBranch_GussetPlate_LeS == value)
						return;

					mConnection.LRBranch_GussetPlate_LeS = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(83)]
			public bool IsVisibleLRBranch_GussetPlate_LeS
			{
				get
				{
					return mConnection.IsActive(83);
				}
			}
			/// <summary>
			/// The last id in this zone. It is also the last entry of the IsAnyDataActive array,
			/// which must grow if a later input is added.
			/// </summary>
			[PropertyAttribute(84, "LABEL_SER_00000065", typeof(AISCStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("2 in")]
			public Quantity LRBranch_GussetPlate_LeI
			{
				get
				{
					return mConnection.LRBranch_GussetPlate_LeI;
				}
				set
				{
					if (mConnection.LRBranch_GussetPlate_LeI == value)
						return;

					mConnection.LRBranch_GussetPlate_LeI = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(84)]
			public bool IsVisibleLRBranch_GussetPlate_LeI
			{
				get
				{
					return mConnection.IsActive(84);
				}
			}
		}

		[PropertyGroupAttribute("LABEL_JOA_0000000D", typeof(AISCStrings), 0, 4)]
		[PropertyGroupAttribute("LABEL_SER_0000007E", typeof(AISCStrings), 5, 6)]
		partial class GussetPlateTGB_VM_Zone9 : RegionZoneViewModel
		{

			/// <summary>
			/// The group attributes on this class split order indexes 0 to 4 and 5 to 6. The four
			/// properties in this listing use indexes 0 to 3, all in the first group.
			/// </summary>
			readonly IGussetPlateTGB mConnection;

			readonly IConnectionDatabase mDatabase;

			/// <summary>
			/// Built with the same metal-only rule as the Zone8 material factory, so branch and
			/// gusset plate material lists offer the same kind of materials.
			/// </summary>
			ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_GussetPlate_Material;

			/// <summary>
			/// This factory feeds the weld dropdown for id 90.
			/// </summary>
			ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryUChordCnx_DW_BP_welds_Weld;

			public GussetPlateTGB_VM_Zone9(IGussetPlateTGB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;

				mDatabase = Database;
				mArticleFactoryUBranch_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == MaterialTypes.Metal);

				// Null is passed where the other factories pass a predicate. Which welds that
				// yields is decided inside ArticleCollectionFactory.
				mArticleFactoryUChordCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

			}

			public override bool IsAnyDataActive()
			{
				// The zone counts as active when any id from 85 to 91 is active. Keep this list in
				// step with the IDs the zone's properties and article lists use, such as 86 for
				// material and 90 for welds.
				int[] ids = new int[] { 85, 86, 87, 88, 89, 90, 91 };

				// The scan is the same as in Zone8: true at the first active id from 85 to 91,
				// false when none is active.
				foreach (int id in ids)
				{
					if (mConnection.IsActive(id))
						return true;
				}
				return false;
			}

			/// <summary>
			/// Id 86 links this list to UBranch_GussetPlate_Material, and it uses the same null,
			/// one, or two-plus criteria dispatch as the other article methods.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(86, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] UBranch_GussetPlate_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryUBranch_GussetPlate_Material.CreateCollection();
				}
				else
				{
					if (Criteria.Length <= 1)
					{
						return mArticleFactoryUBranch_GussetPlate_Material.CreateCollection(Criteria[0]);
					}
					else
					{
						return mArticleFactoryUBranch_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
					}
				}
			}

			/// <summary>
			/// The weld list is keyed to id 90 and follows the same criteria dispatch. It passes
			/// the criteria through to the weld factory.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(90, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] UChordCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryUChordCnx_DW_BP_welds_Weld.CreateCollection();
				}
				else
				{
					if (Criteria.Length <= 1)
					{
						return mArticleFactoryUChordCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
					}
					else
					{
						return mArticleFactoryUChordCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
					}
				}
			}

			/// <summary>
			/// Plate thickness is the first input of the gusset plate group (OrderIndex 0). Like
			/// the other setters, it writes the connection before notifying, so visibility reads
			/// see the new thickness.
			/// </summary>
			[PropertyAttribute(85, "LABEL_SER_00000066", typeof(AISCStrings), OrderIndex = 0, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("0.75 in")]
			public Quantity UBranch_GussetPlate_t
			{
				get
				{
					return mConnection.UBranch_GussetPlate_t;
				}
				set
				{
					if (mConnection.UBranch_GussetPlate_t == value)
						return;

					mConnection.UBranch_GussetPlate_t = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(85)]
			public bool IsVisibleUBranch_GussetPlate_t
			{
				get
				{
					return mConnection.IsActive(85);
				}
			}
			/// <summary>
			/// The material is stored as a string name. Its choices come from the id 86 article
			/// list above.
			/// </summary>
			[PropertyAttribute(86, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = false)]
			public string UBranch_GussetPlate_Material
			{
				get
				{
					return mConnection.UBranch_GussetPlate_Material;
				}
				set
				{
					if (mConnection.UBranch_GussetPlate_Material == value)
						return;

					mConnection.UBranch_GussetPlate_Material = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(86)]
			public bool IsVisibleUBranch_GussetPlate_Material
			{
				get
				{
					return mConnection.IsActive(86);
				}
			}
			/// <summary>
			/// Vertical and horizontal plate lengths are separate Quantity inputs. Each has its own
			/// id (87 and 88) and its own visibility getter, so the connection can show one without
			/// the other.
			/// </summary>
			[PropertyAttribute(87, "LABEL_SER_00000067", typeof(AISCStrings), OrderIndex = 2, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("16 in")]
			public Quantity UBranch_GussetPlate_VerLength
			{
				get
				{
					return mConnection.UBranch_GussetPlate_VerLength;
				}
				set
				{
					if (mConnection.UBranch_GussetPlate_VerLength == value)
						return;

					mConnection.UBranch_GussetPlate_VerLength = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(87)]
			public bool IsVisibleUBranch_GussetPlate_VerLength
			{
				get
				{
					return mConnection.IsActive(87);
				}
			}
			/// <summary>
			/// Order index 3 is the last position filled in this listing. The group attribute's
			/// first range still reaches index 4.
			/// </summary>
			[PropertyAttribute(88, "LABEL_SER_00000068", typeof(AISCStrings), OrderIndex = 3, Html = "TGBGusset", IsLeading = false)]
			[QuantitySpecifications("16 in")]
			public Quantity UBranch_GussetPlate_HorLength
			{
				get
				{
					return mConnection.UBranch_GussetPlate_HorLength;
				}
				set
				{
					if (mConnection.UBranch_GussetPlate_HorLength == value)
						return;

					mConnection.UBranch_GussetPlate_HorLength = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(88)]
			public bool IsVisibleUBranch_GussetPlate_HorLength
			{
				get
				{
					return mConnection.IsActive(88);
				}
			}
		}
	}
}
