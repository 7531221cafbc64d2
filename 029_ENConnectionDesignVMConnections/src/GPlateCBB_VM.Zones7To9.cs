/*
 * Three region zone view models, nested in GPlateCBB_VM, show an IGPlateCBB connection's brace
 * settings to a property editor. Each property reads and writes straight through to the connection
 * and carries a numeric ID in its attributes. A matching IsVisible property and IsAnyDataActive
 * both ask the connection whether those IDs are active. Setters write and call
 * NotifyPropertiesChanged only when the incoming value differs. Section and material pick-lists
 * come from ArticleCollectionFactory instances that the constructor builds over the connection
 * database, filtered to certain section shapes and to steel.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;

namespace ENConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		/// <summary>
		/// The group ranges 0–7 and 8–12 line up with the OrderIndex values of the properties
		/// below, from LLBrace_Section at 0 to LLBrace_GussetPlate_LeI at 12.
		/// </summary>
		[PropertyGroup("LABEL_SCR_00000087", typeof(ENStrings), 0, 7)]
		[PropertyGroup("LABEL_SCR_000001C0", typeof(ENStrings), 8, 12)]
		private class GPlateCBB_VM_Zone8 : RegionZoneViewModel
		{
			/// <summary>
			/// Every property in this zone reads and writes through this connection; it is set
			/// once, in the constructor.
			/// </summary>
			private readonly ENConnectionDesign.Connections.IGPlateCBB mConnection;

			/// <summary>
			/// The database both article factories draw from; their filter lambdas read it again
			/// each time they test an item.
			/// </summary>
			private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

			/// <summary>
			/// Supplies the section list for LLBrace_SectionArticleContent; it is built in the
			/// constructor and never replaced.
			/// </summary>
			private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryLLBrace_Section;

			private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLLBrace_Material;

			public GPlateCBB_VM_Zone8(ENConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				// mDatabase must already be assigned here, because mDatabase.Sections is read at
				// once as the factory's source. The filter looks up each key in mDatabase.Sections
				// and keeps a section whose Shape is I, HD, T, C, H or L.
				mArticleFactoryLLBrace_Section = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, (string Item) => mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.I || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.I || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.I || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.HD || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.T || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.C || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.H || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.L || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.C);
				// The material filter keeps only entries whose MaterialType is Steel, so
				// LLBrace_MaterialArticleContent never offers another kind.
				mArticleFactoryLLBrace_Material = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
			}

			/// <summary>
			/// Reports whether the zone has anything to show. IDs 82–94 are exactly the IDs on this
			/// class's Property attributes, so a property added with a new ID must also be added to
			/// this array.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				int[] array = new int[13]
				{
					82, 83, 84, 85, 86, 87, 88, 89, 90, 91,
					92, 93, 94
				};
				// Stops at the first active ID. For example, if only 90 is active, IDs 82 to 89
				// test false and the method returns true at 90; if none is active it returns
				// false.
				for (int i = 0; i < array.Length; i++)
				{
					if (mConnection.IsActive(array[i]))
					{
						return true;
					}
				}
				return false;
			}

			/// <summary>
			/// The ID 82 ties this list to the LLBrace_Section property, which carries the same ID.
			/// </summary>
			[PropertyArticleItemsValues(82, "LABEL_SCR_0000008A", typeof(ENStrings))]
			public NameImagePair[] LLBrace_SectionArticleContent(string[] Criteria)
			{
				// A null criteria array gets the whole filtered collection.
				if (Criteria == null)
				{
					return mArticleFactoryLLBrace_Section.CreateCollection();
				}
				// Two or more entries pass the first two to the factory and ignore the rest, so
				// {"a","b","c"} calls CreateCollection("a","b"); a single entry is passed alone.
				return (Criteria.Length > 1) ? mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// ID 83 ties this list to LLBrace_Material.
			/// </summary>
			[PropertyArticleItemsValues(83, "LABEL_SCR_0000008B", typeof(ENStrings))]
			public NameImagePair[] LLBrace_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLLBrace_Material.CreateCollection();
				}
				return (Criteria.Length > 1) ? mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0]);
			}

			[Property(82, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
			public string LLBrace_Section
			{
				get
				{
					return mConnection.LLBrace_Section;
				}
				set
				{
					// The string == operator compares content, so assigning an equal string
					// neither writes to the connection nor raises a notification.
					if (!(mConnection.LLBrace_Section == value))
					{
						mConnection.LLBrace_Section = value;
						NotifyPropertiesChanged();
					}
				}
			}

			/// <summary>
			/// Visibility tracks the connection's active state for the same ID 82 as the property;
			/// each IsVisible property below pairs with its property's ID in the same way.
			/// </summary>
			[PropertyVisible(82)]
			public bool IsVisibleLLBrace_Section => mConnection.IsActive(82);

			[Property(83, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = true)]
			public string LLBrace_Material
			{
				get
				{
					return mConnection.LLBrace_Material;
				}
				set
				{
					if (!(mConnection.LLBrace_Material == value))
					{
						mConnection.LLBrace_Material = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(83)]
			public bool IsVisibleLLBrace_Material => mConnection.IsActive(83);

			[Property(84, "LABEL_SCR_0000019C", typeof(ENStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
			public double LLBrace_SlopeAngle
			{
				get
				{
					return mConnection.LLBrace_SlopeAngle;
				}
				set
				{
					if (mConnection.LLBrace_SlopeAngle != value)
					{
						mConnection.LLBrace_SlopeAngle = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(84)]
			public bool IsVisibleLLBrace_SlopeAngle => mConnection.IsActive(84);

			[Property(85, "LABEL_JOA_00000010", typeof(ENStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
			public int LLBrace_Rotation
			{
				get
				{
					// The enum is exposed as an int so the editor can match it against the keys in
					// LLBrace_RotationList.
					return System.Convert.ToInt32(mConnection.LLBrace_Rotation);
				}
				set
				{
					// The enum's numeric value is compared with the incoming key. The int is then
					// cast back to BraceRotationAngle, so dropdown keys and enum values must
					// agree.
					if ((int)mConnection.LLBrace_Rotation != value)
					{
						mConnection.LLBrace_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyValues(85)]
			public DisplayedKeyValuePair<int>[] LLBrace_RotationList
			{
				get
				{
					// A new array is built on every read. It holds keys 0 to 4, with key 0 using a
					// DROPDOWN_JOA text and keys 1–4 using DROPDOWN_SER texts.
					DisplayedKeyValuePair<int> invalidItem = new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_JOA_00000001);
					DisplayedKeyValuePair<int> angle0Item = new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SER_00000001);
					DisplayedKeyValuePair<int> angle90Item = new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SER_00000002);
					DisplayedKeyValuePair<int> angle180Item = new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SER_00000003);
					return new DisplayedKeyValuePair<int>[5]
					{
						invalidItem,
						angle0Item,
						angle90Item,
						angle180Item,
						new DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SER_00000004)
					};
				}
			}

			[PropertyVisible(85)]
			public bool IsVisibleLLBrace_Rotation => mConnection.IsActive(85);

			[Property(86, "LABEL_SCR_0000019D", typeof(ENStrings), OrderIndex = 4, Html = "BraceOrientEN", IsLeading = true)]
			public bool LLBrace_OSL
			{
				get
				{
					return mConnection.LLBrace_OSL;
				}
				set
				{
					if (mConnection.LLBrace_OSL != value)
					{
						mConnection.LLBrace_OSL = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(86)]
			public bool IsVisibleLLBrace_OSL => mConnection.IsActive(86);

			[Property(87, "LABEL_SCR_0000019E", typeof(ENStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
			public bool LLBrace_LSOG
			{
				get
				{
					return mConnection.LLBrace_LSOG;
				}
				set
				{
					if (mConnection.LLBrace_LSOG != value)
					{
						mConnection.LLBrace_LSOG = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(87)]
			public bool IsVisibleLLBrace_LSOG => mConnection.IsActive(87);

			/// <summary>
			/// This property has no Html attribute value, unlike its neighbours.
			/// </summary>
			[Property(88, "LABEL_SCR_0000019F", typeof(ENStrings), OrderIndex = 6, IsLeading = true)]
			public bool LLBrace_Invert
			{
				get
				{
					return mConnection.LLBrace_Invert;
				}
				set
				{
					if (mConnection.LLBrace_Invert != value)
					{
						mConnection.LLBrace_Invert = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(88)]
			public bool IsVisibleLLBrace_Invert => mConnection.IsActive(88);

			/// <summary>
			/// From here on IsLeading is false; every earlier property in the zone sets it to true.
			/// </summary>
			[Property(89, "LABEL_SCR_000001A0", typeof(ENStrings), OrderIndex = 7, Html = "VerForceEN", IsLeading = false)]
			[QuantitySpecifications("0 kn")]
			public Bentley.Structural.Units.Quantity LLBrace_dV
			{
				get
				{
					return mConnection.LLBrace_dV;
				}
				set
				{
					if (mConnection.LLBrace_dV != value)
					{
						mConnection.LLBrace_dV = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(89)]
			public bool IsVisibleLLBrace_dV => mConnection.IsActive(89);

			[Property(90, "LABEL_SCR_000001A1", typeof(ENStrings), OrderIndex = 8, Html = "BraceDisplEN", IsLeading = false)]
			[QuantitySpecifications("0 mm")]
			public Bentley.Structural.Units.Quantity LLBrace_WP_x
			{
				get
				{
					return mConnection.LLBrace_WP_x;
				}
				set
				{
					if (mConnection.LLBrace_WP_x != value)
					{
						mConnection.LLBrace_WP_x = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(90)]
			public bool IsVisibleLLBrace_WP_x => mConnection.IsActive(90);

			[Property(91, "LABEL_SCR_000001A2", typeof(ENStrings), OrderIndex = 9, Html = "BraceDisplEN", IsLeading = false)]
			[QuantitySpecifications("0 mm")]
			public Bentley.Structural.Units.Quantity LLBrace_WP_y
			{
				get
				{
					return mConnection.LLBrace_WP_y;
				}
				set
				{
					if (mConnection.LLBrace_WP_y != value)
					{
						mConnection.LLBrace_WP_y = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(91)]
			public bool IsVisibleLLBrace_WP_y => mConnection.IsActive(91);

			[Property(92, "LABEL_SCR_000001A3", typeof(ENStrings), OrderIndex = 10, Html = "GussetLEN", IsLeading = false)]
			[QuantitySpecifications("25 mm")]
			public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_Le
			{
				get
				{
					return mConnection.LLBrace_GussetPlate_Le;
				}
				set
				{
					if (mConnection.LLBrace_GussetPlate_Le != value)
					{
						mConnection.LLBrace_GussetPlate_Le = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(92)]
			public bool IsVisibleLLBrace_GussetPlate_Le => mConnection.IsActive(92);

			[Property(93, "LABEL_SCR_000001A4", typeof(ENStrings), OrderIndex = 11, Html = "GussetLEN", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_LeS
			{
				get
				{
					return mConnection.LLBrace_GussetPlate_LeS;
				}
				set
				{
					if (mConnection.LLBrace_GussetPlate_LeS != value)
					{
						mConnection.LLBrace_GussetPlate_LeS = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(93)]
			public bool IsVisibleLLBrace_GussetPlate_LeS => mConnection.IsActive(93);

			[Property(94, "LABEL_SCR_000001A5", typeof(ENStrings), OrderIndex = 12, Html = "GussetLEN", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_LeI
			{
				get
				{
					return mConnection.LLBrace_GussetPlate_LeI;
				}
				set
				{
					if (mConnection.LLBrace_GussetPlate_LeI != value)
					{
						mConnection.LLBrace_GussetPlate_LeI = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(94)]
			public bool IsVisibleLLBrace_GussetPlate_LeI => mConnection.IsActive(94);
		}

		private partial class GPlateCBB_VM_Zone7 : RegionZoneViewModel
		{
			/// <summary>
			/// Zone 7 repeats Zone 8's last six properties for the ULBrace_ members. It uses IDs
			/// 76–81 in place of 89–94 but the same label keys, OrderIndex values, Html topics and
			/// quantity strings.
			/// </summary>
			[Property(76, "LABEL_SCR_000001A0", typeof(ENStrings), OrderIndex = 7, Html = "VerForceEN", IsLeading = false)]
			[QuantitySpecifications("0 kn")]
			public Bentley.Structural.Units.Quantity ULBrace_dV
			{
				get
				{
					return mConnection.ULBrace_dV;
				}
				set
				{
					if (mConnection.ULBrace_dV != value)
					{
						mConnection.ULBrace_dV = value;
						// Same write-then-notify rule as Zone 8: an unchanged value leaves the
						// connection and the listeners alone.
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(76)]
			public bool IsVisibleULBrace_dV => mConnection.IsActive(76);

			[Property(77, "LABEL_SCR_000001A1", typeof(ENStrings), OrderIndex = 8, Html = "BraceDisplEN", IsLeading = false)]
			[QuantitySpecifications("0 mm")]
			public Bentley.Structural.Units.Quantity ULBrace_WP_x
			{
				get
				{
					return mConnection.ULBrace_WP_x;
				}
				set
				{
					if (mConnection.ULBrace_WP_x != value)
					{
						mConnection.ULBrace_WP_x = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(77)]
			public bool IsVisibleULBrace_WP_x => mConnection.IsActive(77);

			[Property(78, "LABEL_SCR_000001A2", typeof(ENStrings), OrderIndex = 9, Html = "BraceDisplEN", IsLeading = false)]
			[QuantitySpecifications("0 mm")]
			public Bentley.Structural.Units.Quantity ULBrace_WP_y
			{
				get
				{
					return mConnection.ULBrace_WP_y;
				}
				set
				{
					if (mConnection.ULBrace_WP_y != value)
					{
						mConnection.ULBrace_WP_y = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(78)]
			public bool IsVisibleULBrace_WP_y => mConnection.IsActive(78);

			/// <summary>
			/// The quantity string differs from the displacement properties above ("25 mm" here
			/// against "0 mm" there), matching Zone 8's LLBrace_GussetPlate_Le.
			/// </summary>
			[Property(79, "LABEL_SCR_000001A3", typeof(ENStrings), OrderIndex = 10, Html = "GussetLEN", IsLeading = false)]
			[QuantitySpecifications("25 mm")]
			public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_Le
			{
				get
				{
					return mConnection.ULBrace_GussetPlate_Le;
				}
				set
				{
					if (mConnection.ULBrace_GussetPlate_Le != value)
					{
						mConnection.ULBrace_GussetPlate_Le = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(79)]
			public bool IsVisibleULBrace_GussetPlate_Le => mConnection.IsActive(79);

			[Property(80, "LABEL_SCR_000001A4", typeof(ENStrings), OrderIndex = 11, Html = "GussetLEN", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_LeS
			{
				get
				{
					return mConnection.ULBrace_GussetPlate_LeS;
				}
				set
				{
					if (mConnection.ULBrace_GussetPlate_LeS != value)
					{
						mConnection.ULBrace_GussetPlate_LeS = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(80)]
			public bool IsVisibleULBrace_GussetPlate_LeS => mConnection.IsActive(80);

			[Property(81, "LABEL_SCR_000001A5", typeof(ENStrings), OrderIndex = 12, Html = "GussetLEN", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_LeI
			{
				get
				{
					return mConnection.ULBrace_GussetPlate_LeI;
				}
				set
				{
					if (mConnection.ULBrace_GussetPlate_LeI != value)
					{
						mConnection.ULBrace_GussetPlate_LeI = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(81)]
			public bool IsVisibleULBrace_GussetPlate_LeI => mConnection.IsActive(81);
		}

		[PropertyGroup("LABEL_SCR_00000087", typeof(ENStrings), 0, 7)]
		[PropertyGroup("LABEL_SCR_000001C0", typeof(ENStrings), 8, 12)]
		private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
		{
			/// <summary>
			/// Zone 9 keeps its own copies of the connection and database; nothing is shared with
			/// Zone 8's fields.
			/// </summary>
			private readonly ENConnectionDesign.Connections.IGPlateCBB mConnection;

			private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

			private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryLRBrace_Section;

			private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLRBrace_Material;

			public GPlateCBB_VM_Zone9(ENConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				// This filter is identical to Zone 8's section filter, so both zones offer the
				// same shapes.
				mArticleFactoryLRBrace_Section = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, (string Item) => mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.I || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.I || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.I || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.HD || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.T || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.C || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.H || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.L || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.C);
				mArticleFactoryLRBrace_Material = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
			}

			/// <summary>
			/// IDs 95–107 are thirteen in a row, like Zone 8's 82–94 shifted up by 13; a new Zone 9
			/// property ID belongs in this array.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				int[] array = new int[13]
				{
					95, 96, 97, 98, 99, 100, 101, 102, 103, 104,
					105, 106, 107
				};
				for (int i = 0; i < array.Length; i++)
				{
					if (mConnection.IsActive(array[i]))
					{
						return true;
					}
				}
				return false;
			}

			/// <summary>
			/// ID 95 ties this list to the Zone 9 property with that ID.
			/// </summary>
			[PropertyArticleItemsValues(95, "LABEL_SCR_0000008A", typeof(ENStrings))]
			public NameImagePair[] LRBrace_SectionArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLRBrace_Section.CreateCollection();
				}
				// Null, single-entry and two-or-more-entry criteria behave here as in
				// LLBrace_SectionArticleContent.
				return (Criteria.Length > 1) ? mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0]);
			}
		}
	}
}
