/*
 * Exposes the brace fields of a connection as property-editor entries numbered 69 to 81: a
 * section, a steel material, slope angle, rotation, three flags, a vertical force, work point
 * offsets and three gusset edge distances. Each property reads straight from the IGPlateCBB
 * connection. Each setter writes back only a changed value and then calls NotifyPropertiesChanged.
 * Each entry's visibility and the zone's IsAnyDataActive answer both come from the connection's
 * IsActive for the same ids. A second nested zone carries property group spans and article factory
 * fields for right column parts.
 */
using Bentley.Structural.Units;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using ASConnectionDesign.LanguageStrings;
using System;

namespace ASConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		private partial class GPlateCBB_VM_Zone8 : RegionZoneViewModel
		{
			/// <summary>
			/// Stores the connection and database before building the factories, because both
			/// filter lambdas read mDatabase. The section filter accepts items whose shape is C, I,
			/// L, DoubleAngles, LUnequal or T, and the material filter accepts only
			/// MaterialTypes.Steel. Each lambda looks the item up by name every time it is invoked,
			/// so it sees the database as it is at that moment.
			/// </summary>
			public GPlateCBB_VM_Zone8(ASConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
			{
				// The zone keeps no copy of brace values; every getter and setter below goes
				// through mConnection.
				mConnection = Connection;
				mDatabase = Database;
				mArticleFactoryLRBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) => mDatabase.Sections[Item].Shape == SectionShapes.C || mDatabase.Sections[Item].Shape == SectionShapes.C || mDatabase.Sections[Item].Shape == SectionShapes.I || mDatabase.Sections[Item].Shape == SectionShapes.I || mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.DoubleAngles || mDatabase.Sections[Item].Shape == SectionShapes.LUnequal || mDatabase.Sections[Item].Shape == SectionShapes.C || mDatabase.Sections[Item].Shape == SectionShapes.T);
				mArticleFactoryLRBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
			}

			public override bool IsAnyDataActive()
			{
				// These IDs are the property IDs of this zone, 69 to 81. A field added to the zone
				// needs its id added here too, or the zone can report no active data while that
				// field is active.
				int[] array = new int[]
				{
					69,
					70,
					71,
					72,
					73,
					74,
					75,
					76,
					77,
					78,
					79,
					80,
					81
				};
				// Returns on the first active id, so the zone counts as holding data as soon as
				// any one of its fields is active.
				for (int i = 0; i < array.Length; i++)
				{
					int indexDisp = array[i];
					if (this.mConnection.IsActive(indexDisp))
					{
						return true;
					}
				}
				// Reached only when none of the ids 69 to 81 is active on the connection.
				return false;
			}

			/// <summary>
			/// Supplies the pick list for entry 69. With null criteria the factory builds its full
			/// collection, one criterion passes Criteria[0], and two or more pass only the first
			/// two. A non-null array must hold at least one element, since Criteria[0] is read
			/// whenever the array is not null.
			/// </summary>
			[PropertyArticleItemsValues(69, "LABEL_SER_00000052", typeof (ASStrings))]
			public NameImagePair[] LRBrace_SectionArticleContent(string[] Criteria)
			{
				return ((Criteria != null) ? ((Criteria.Length <= 1) ? mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0]) : mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0], Criteria[1])) : mArticleFactoryLRBrace_Section.CreateCollection());
			}

			/// <summary>
			/// Same criteria handling as the section list, here for entry 70 over the steel-only
			/// material factory.
			/// </summary>
			[PropertyArticleItemsValues(70, "LABEL_SER_00000053", typeof (ASStrings))]
			public NameImagePair[] LRBrace_MaterialArticleContent(string[] Criteria)
			{
				return ((Criteria != null) ? ((Criteria.Length <= 1) ? mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0]) : mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0], Criteria[1])) : mArticleFactoryLRBrace_Material.CreateCollection());
			}

			/// <summary>
			/// Id 69 ties this property to its visibility flag, its article list and the zone's
			/// active check. OrderIndex 0 to 12 orders the zone's thirteen entries, and only the
			/// first seven are marked IsLeading.
			/// </summary>
			[Property(69, "LABEL_SER_00000076", typeof (ASStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
			public string LRBrace_Section
			{
				get
				{
					return mConnection.LRBrace_Section;
				}
				set
				{
					// For strings, == and string.Equals both compare by value, so the write and
					// the notification happen only for a different string. Null equals null, so
					// assigning null over null does nothing.
					if (!((mConnection.LRBrace_Section == value) | string.Equals(mConnection.LRBrace_Section, value)))
					{
						mConnection.LRBrace_Section = value;
						// Called after the write, so anything it triggers already reads the new
						// value from the connection.
						NotifyPropertiesChanged();
					}
				}
			}

			/// <summary>
			/// Read live from the connection on each access, so visibility follows whatever the
			/// connection reports as active for id 69.
			/// </summary>
			[PropertyVisible(69)]
			public bool IsVisibleLRBrace_Section
			{
				get
				{
					return mConnection.IsActive(69);
				}
			}

			[Property(70, "LABEL_SER_00000033", typeof (ASStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
			public string LRBrace_Material
			{
				get
				{
					return mConnection.LRBrace_Material;
				}
				set
				{
					if (!((mConnection.LRBrace_Material == value) | string.Equals(mConnection.LRBrace_Material, value)))
					{
						mConnection.LRBrace_Material = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(70)]
			public bool IsVisibleLRBrace_Material
			{
				get
				{
					return mConnection.IsActive(70);
				}
			}

			[Property(71, "LABEL_SER_00000226", typeof (ASStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
			public double LRBrace_SlopeAngle
			{
				get
				{
					return mConnection.LRBrace_SlopeAngle;
				}
				set
				{
					// A plain double comparison: NaN is never equal to itself, so assigning NaN
					// writes and notifies every time.
					if (mConnection.LRBrace_SlopeAngle != value)
					{
						mConnection.LRBrace_SlopeAngle = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(71)]
			public bool IsVisibleLRBrace_SlopeAngle
			{
				get
				{
					return mConnection.IsActive(71);
				}
			}

			/// <summary>
			/// The editor works with ints while the connection stores a BraceRotationAngle enum;
			/// the getter converts with Convert.ToInt32 and the setter casts back.
			/// </summary>
			[Property(72, "LABEL_SER_00000227", typeof (ASStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
			public int LRBrace_Rotation
			{
				get
				{
					return Convert.ToInt32(mConnection.LRBrace_Rotation);
				}
				set
				{
					// Casting an int to an enum does not check that the value names a member, so
					// the range of choices is held by the list below, keys 0 to 4.
					if (mConnection.LRBrace_Rotation != (SteelFrameConnectionElements.BraceRotationAngle)value)
					{
						mConnection.LRBrace_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value;
						NotifyPropertiesChanged();
					}
				}
			}

			/// <summary>
			/// Builds a new array on each read, pairing keys 0 to 4 with localized labels. The keys
			/// are the ints the setter casts to BraceRotationAngle, so they must stay aligned with
			/// that enum.
			/// </summary>
			[PropertyValues(72)]
			public DisplayedKeyValuePair<int>[] LRBrace_RotationList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000091),
						new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000088),
						new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000008A),
						new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000089),
						new DisplayedKeyValuePair<int>(4, ASStrings.DROPDOWN_SER_0000008B)
					};
				}
			}

			[PropertyVisible(72)]
			public bool IsVisibleLRBrace_Rotation
			{
				get
				{
					return mConnection.IsActive(72);
				}
			}

			/// <summary>
			/// Flags 73 to 75 use the same write-on-change rule, so setting the current value again
			/// raises no notification.
			/// </summary>
			[Property(73, "LABEL_SER_00000169", typeof (ASStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
			public bool LRBrace_OSL
			{
				get
				{
					return mConnection.LRBrace_OSL;
				}
				set
				{
					if (mConnection.LRBrace_OSL != value)
					{
						mConnection.LRBrace_OSL = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(73)]
			public bool IsVisibleLRBrace_OSL
			{
				get
				{
					return mConnection.IsActive(73);
				}
			}

			[Property(74, "LABEL_SER_0000016A", typeof (ASStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
			public bool LRBrace_LSOG
			{
				get
				{
					return mConnection.LRBrace_LSOG;
				}
				set
				{
					if (mConnection.LRBrace_LSOG != value)
					{
						mConnection.LRBrace_LSOG = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(74)]
			public bool IsVisibleLRBrace_LSOG
			{
				get
				{
					return mConnection.IsActive(74);
				}
			}

			/// <summary>
			/// Unlike the entries around it, this one sets no Html value.
			/// </summary>
			[Property(75, "LABEL_SER_0000016B", typeof (ASStrings), OrderIndex = 6, IsLeading = true)]
			public bool LRBrace_Invert
			{
				get
				{
					return mConnection.LRBrace_Invert;
				}
				set
				{
					if (mConnection.LRBrace_Invert != value)
					{
						mConnection.LRBrace_Invert = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(75)]
			public bool IsVisibleLRBrace_Invert
			{
				get
				{
					return mConnection.IsActive(75);
				}
			}

			/// <summary>
			/// From this entry on, no property sets IsLeading, and each value is a Quantity with a
			/// unit string in QuantitySpecifications.
			/// </summary>
			[Property(76, "LABEL_SER_0000016C", typeof (ASStrings), OrderIndex = 7, Html = "VerForceEN")]
			[QuantitySpecifications("0 kn")]
			public Quantity LRBrace_dV
			{
				get
				{
					return mConnection.LRBrace_dV;
				}
				set
				{
					// Whether two quantities count as different is decided by the != operator of
					// Quantity; only then does the write and notification happen.
					if (mConnection.LRBrace_dV != value)
					{
						mConnection.LRBrace_dV = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(76)]
			public bool IsVisibleLRBrace_dV
			{
				get
				{
					return mConnection.IsActive(76);
				}
			}

			[Property(77, "LABEL_SER_0000016E", typeof (ASStrings), OrderIndex = 8, Html = "BraceDisplAS")]
			[QuantitySpecifications("0 mm")]
			public Quantity LRBrace_WP_x
			{
				get
				{
					return mConnection.LRBrace_WP_x;
				}
				set
				{
					// Work point offsets follow the same write-on-change rule. The x and y offsets
					// are separate fields with IDs 77 and 78.
					if (mConnection.LRBrace_WP_x != value)
					{
						mConnection.LRBrace_WP_x = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(77)]
			public bool IsVisibleLRBrace_WP_x
			{
				get
				{
					return mConnection.IsActive(77);
				}
			}

			[Property(78, "LABEL_SER_0000016F", typeof (ASStrings), OrderIndex = 9, Html = "BraceDisplAS")]
			[QuantitySpecifications("0 mm")]
			public Quantity LRBrace_WP_y
			{
				get
				{
					return mConnection.LRBrace_WP_y;
				}
				set
				{
					if (mConnection.LRBrace_WP_y != value)
					{
						mConnection.LRBrace_WP_y = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(78)]
			public bool IsVisibleLRBrace_WP_y
			{
				get
				{
					return mConnection.IsActive(78);
				}
			}

			/// <summary>
			/// Its specification uses 25 mm, while the two edge distances after it use 50 mm.
			/// </summary>
			[Property(79, "LABEL_SER_00000170", typeof (ASStrings), OrderIndex = 10, Html = "GussetLAS")]
			[QuantitySpecifications("25 mm")]
			public Quantity LRBrace_GussetPlate_Le
			{
				get
				{
					return mConnection.LRBrace_GussetPlate_Le;
				}
				set
				{
					// Gusset edge distances for IDs 79 to 81 each write through to the connection
					// only when changed. Their display hints are set by the QuantitySpecifications
					// attribute.
					if (mConnection.LRBrace_GussetPlate_Le != value)
					{
						mConnection.LRBrace_GussetPlate_Le = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(79)]
			public bool IsVisibleLRBrace_GussetPlate_Le
			{
				get
				{
					return mConnection.IsActive(79);
				}
			}

			[Property(80, "LABEL_SER_00000171", typeof (ASStrings), OrderIndex = 11, Html = "GussetLAS")]
			[QuantitySpecifications("50 mm")]
			public Quantity LRBrace_GussetPlate_LeS
			{
				get
				{
					return mConnection.LRBrace_GussetPlate_LeS;
				}
				set
				{
					if (mConnection.LRBrace_GussetPlate_LeS != value)
					{
						mConnection.LRBrace_GussetPlate_LeS = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(80)]
			public bool IsVisibleLRBrace_GussetPlate_LeS
			{
				get
				{
					return mConnection.IsActive(80);
				}
			}

			[Property(81, "LABEL_SER_00000172", typeof (ASStrings), OrderIndex = 12, Html = "GussetLAS")]
			[QuantitySpecifications("50 mm")]
			public Quantity LRBrace_GussetPlate_LeI
			{
				get
				{
					return mConnection.LRBrace_GussetPlate_LeI;
				}
				set
				{
					if (mConnection.LRBrace_GussetPlate_LeI != value)
					{
						mConnection.LRBrace_GussetPlate_LeI = value;
						NotifyPropertiesChanged();
					}
				}
			}

			/// <summary>
			/// Last id of the zone; it matches the upper end of the list in IsAnyDataActive, so
			/// both must change together.
			/// </summary>
			[PropertyVisible(81)]
			public bool IsVisibleLRBrace_GussetPlate_LeI
			{
				get
				{
					return mConnection.IsActive(81);
				}
			}
		}

		[PropertyGroup("LABEL_SER_000001A3", typeof (ASStrings), 0, 1)]
		[PropertyGroup("LABEL_SER_00000206", typeof (ASStrings), 2, 17)]
		[PropertyGroup("LABEL_SER_000001A6", typeof (ASStrings), 18, 21)]
		[PropertyGroup("LABEL_SER_000001A4", typeof (ASStrings), 22, 34)]
		[PropertyGroup("LABEL_SER_00000055", typeof (ASStrings), 35, 53)]
		[PropertyGroup("LABEL_MAD_00000024", typeof (ASStrings), 54, 61)]
		[PropertyGroup("LABEL_SER_00000056", typeof (ASStrings), 62, 69)]
		[PropertyGroup("LABEL_MAD_00000025", typeof (ASStrings), 70, 72)]
		[PropertyGroup("LABEL_MAD_00000026", typeof (ASStrings), 73, 75)]
		[PropertyGroup("LABEL_MAD_00000027", typeof (ASStrings), 76, 78)]
		[PropertyGroup("LABEL_MAD_00000028", typeof (ASStrings), 79, 81)]
		private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
		{
			/// <summary>
			/// Eleven PropertyGroup attributes on this class split the range 0 to 81 into
			/// contiguous, non-overlapping spans, each with its own label key, for example 0 to 1,
			/// then 2 to 17, up to 79 to 81. The connection and database are readonly, so they are
			/// fixed once the zone is constructed.
			/// </summary>
			private readonly ASConnectionDesign.Connections.IGPlateCBB mConnection;

			private readonly IConnectionDatabase mDatabase;

			/// <summary>
			/// Fourteen factory fields follow: three for materials, one for sections, four for
			/// bolts and six for welds. Unlike the connection and database, they are not readonly.
			/// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRColCnx_SP_Material;

			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRColCnx_SP_BP_bolts_bolt;

			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRColCnx_SP_SP_welds_Weld;

			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryRColCnx_CA_Angle;

			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRColCnx_CA_Material;

			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRColCnx_CA_SP_bolts_bolt;

			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRColCnx_CA_SP_welds_Weld;

			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRColCnx_CA_BP_bolts_bolt;

			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRColCnx_CA_BP_welds_Weld;

			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRightColumnEndplateMaterial;

			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightColumnBeamTopFlangeWeld;

			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightColumnBeamBottomFlangeWeld;

			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightColumnWebShearWeld;

			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRightColumnBolt;
		}
	}
}
