/*
 * Exposes the gusset plate connection's inputs to a property editor through nested zone view
 * models. Each property getter reads straight from the shared IGussetPlateTGB connection, and each
 * setter writes back to it, then calls NotifyPropertiesChanged. Visibility comes from the
 * connection's IsActive, checked by numeric property ID. That same ID ties together a property,
 * its IsVisible getter and, where there is one, its list of choices built from the connection
 * database. Zone 8 and Zone 9 each report through IsAnyDataActive whether any of their IDs is
 * active.
 */
using System;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesignVM.Connections
{
	public partial class GussetPlateTGB_VM :ConnectionDesignFrameworkVM.IConnectionViewModel
	{

		private partial class GussetPlateTGB_VM_Zone7 :ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			/// <summary>
			/// Shows or hides field 67 purely from the connection's IsActive(67), so the editor
			/// follows whatever the connection reports on each read.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyVisible(67)]
			public bool IsVisibleLBranch_GussetPlate_Le
			{
				get { return mConnection.IsActive(67); }
			}

			/// <summary>
			/// ID 68 links this property to IsVisibleLBranch_GussetPlate_LeS through
			/// PropertyVisible(68). OrderIndex 9 and 10 on the two quantities here continue the
			/// zone's ordering after the earlier indexes.
			/// </summary>
			[General.DesktopControls.PropertyEditor.Property(68, "LABEL_CAR_00000024", typeof(CSAStrings), OrderIndex=9, Html="TGBGusset", IsLeading=false)]
			[General.Core.QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity LBranch_GussetPlate_LeS
			{
				get { return mConnection.LBranch_GussetPlate_LeS; }

				set
				{
					// Returning early when the value is unchanged skips NotifyPropertiesChanged,
					// so re-entering the same value raises no change notification.
					if(mConnection.LBranch_GussetPlate_LeS == value) return;

					mConnection.LBranch_GussetPlate_LeS = value;
					NotifyPropertiesChanged();
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(68)]
			public bool IsVisibleLBranch_GussetPlate_LeS
			{
				get { return mConnection.IsActive(68); }
			}

			[General.DesktopControls.PropertyEditor.Property(69, "LABEL_CAR_00000025", typeof(CSAStrings), OrderIndex=10, Html="TGBGusset", IsLeading=false)]
			[General.Core.QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity LBranch_GussetPlate_LeI
			{
				get { return mConnection.LBranch_GussetPlate_LeI; }

				set
				{
					// Same guard as the LeS setter: only a differing Quantity is written to the
					// connection and announced.
					if(mConnection.LBranch_GussetPlate_LeI == value) return;

					mConnection.LBranch_GussetPlate_LeI = value;
					NotifyPropertiesChanged();
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(69)]
			public bool IsVisibleLBranch_GussetPlate_LeI
			{
				get { return mConnection.IsActive(69); }
			}
		}

		/// <summary>
		/// The two group attributes split the zone by index. The pairs 0–6 and 7–10 line up with
		/// the OrderIndex values used below: section through invert in the first group, offset and
		/// gusset lengths in the second.
		/// </summary>
		[General.DesktopControls.PropertyEditor.PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 6)]
		[General.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SER_00000067", typeof(CSAStrings), 7, 10)]
		private class GussetPlateTGB_VM_Zone8 :ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			/// <summary>
			/// The connection and database are set once in the constructor and read by every
			/// member. The getters and setters in this class keep no state of their own.
			/// </summary>
			private readonly IGussetPlateTGB mConnection;
			private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
			/// <summary>
			/// Each factory is built once in the constructor and reused for every article-content
			/// query. The editor's choice lists therefore all go through the same filter delegate.
			/// </summary>
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryLRBranch_Section;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLRBranch_Material;

			public GussetPlateTGB_VM_Zone8(IGussetPlateTGB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				// The section filter gets a section name and looks the section up in
				// mDatabase.Sections to test its Shape.
				mArticleFactoryLRBranch_Section = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, delegate(string Item)
				{
					// A section passes if its Shape is I, L, S, T or C. For example, an L-shaped
					// section returns true and any other shape returns false. Each comparison
					// indexes the database by name again.
					return mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.I || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.I || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.L || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.L || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.S || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.T || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.T || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.C || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.C || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.I;
				});
				mArticleFactoryLRBranch_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, delegate(string Item)
				{
					// Only materials whose MaterialType is Steel get into the list for
					// LRBranch_Material.
					return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
				});
			}

			/// <summary>
			/// Checks IDs 70 to 80 in order and returns at the first active one. If only 78 is
			/// active, 70–77 test false and 78 returns true. If none is active, the result is
			/// false. A new list is built on every call.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				foreach(int nPropertyID in new System.Collections.Generic.List<int> {70, 71, 72, 73, 74, 75, 76, 77, 78, 79, 80})
				{
					if(mConnection.IsActive(nPropertyID)) return true;
				}
				return false;
			}

			/// <summary>
			/// ID 70 ties this list of choices to the LRBranch_Section property. Criteria, when
			/// given, is passed on to the section factory.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(70, "LABEL_DEP_0000004C", typeof(CSAStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] LRBranch_SectionArticleContent(string[] Criteria)
			{
				// A null Criteria asks the factory for a list with no criteria.
				if(Criteria == null) return mArticleFactoryLRBranch_Section.CreateCollection();
				// A one-element array passes Criteria[0] alone. With two or more elements, only
				// the first two are passed and the rest are ignored.
				if(Criteria.Length <= 1)
				return mArticleFactoryLRBranch_Section.CreateCollection(Criteria[0]);
				else
				return mArticleFactoryLRBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Same dispatch as the section list, but through the steel-only material factory, for
			/// ID 71.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(71, "LABEL_DEP_0000004D", typeof(CSAStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] LRBranch_MaterialArticleContent(string[] Criteria)
			{
				if(Criteria == null) return mArticleFactoryLRBranch_Material.CreateCollection();
				if(Criteria.Length <= 1)
				return mArticleFactoryLRBranch_Material.CreateCollection(Criteria[0]);
				else
				return mArticleFactoryLRBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Stores the section as a name string. The valid names the editor offers come from
			/// LRBranch_SectionArticleContent under the same ID 70.
			/// </summary>
			[General.DesktopControls.PropertyEditor.Property(70, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex=0, Html="BracesSection", IsLeading=true)]
			public string LRBranch_Section
			{
				get { return mConnection.LRBranch_Section; }

				set
				{
					if(mConnection.LRBranch_Section == value) return;

					mConnection.LRBranch_Section = value;
					NotifyPropertiesChanged();
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(70)]
			public bool IsVisibleLRBranch_Section
			{
				get { return mConnection.IsActive(70); }
			}

			[General.DesktopControls.PropertyEditor.Property(71, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex=1, Html="MaterialCSA", IsLeading=true)]
			public string LRBranch_Material
			{
				get { return mConnection.LRBranch_Material; }

				set
				{
					if(mConnection.LRBranch_Material == value) return;

					mConnection.LRBranch_Material = value;
					NotifyPropertiesChanged();
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(71)]
			public bool IsVisibleLRBranch_Material
			{
				get { return mConnection.IsActive(71); }
			}

			/// <summary>
			/// The guard compares doubles with exact equality, so a value that differs only
			/// slightly still counts as a change and is written.
			/// </summary>
			[General.DesktopControls.PropertyEditor.Property(72, "LABEL_CAR_0000001F", typeof(CSAStrings), OrderIndex=2, Html="SlopeAngleBraces", IsLeading=true)]
			public double LRBranch_SlopeAngle
			{
				get { return mConnection.LRBranch_SlopeAngle; }

				set
				{
					if(mConnection.LRBranch_SlopeAngle == value) return;

					mConnection.LRBranch_SlopeAngle = value;
					NotifyPropertiesChanged();
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(72)]
			public bool IsVisibleLRBranch_SlopeAngle
			{
				get { return mConnection.IsActive(72); }
			}

			[General.DesktopControls.PropertyEditor.Property(73, "LABEL_SER_00000079", typeof(CSAStrings), OrderIndex=3, Html="MemberFlip", IsLeading=true)]
			public int LRBranch_Rotation
			{
				// Convert.ToInt32 turns the BraceRotationAngle enum into its underlying integer,
				// which is the key type the editor uses for ID 73.
				get { return Convert.ToInt32(mConnection.LRBranch_Rotation); }

				set
				{
					if((int)mConnection.LRBranch_Rotation == value) return;

					// Round trip: picking the Angle90 entry hands back the key
					// Convert.ToInt32(Angle90), and this cast turns that int back into
					// BraceRotationAngle.Angle90 before storing it.
					mConnection.LRBranch_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Builds five key–label pairs for ID 73, one per listed BraceRotationAngle member,
			/// keyed by the enum's integer value so they match the LRBranch_Rotation getter. A new
			/// array is created on each read.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyValues(73)]
			public General.Core.DisplayedKeyValuePair<int>[] LRBranch_RotationList
			{
				get
				{
					return new General.Core.DisplayedKeyValuePair<int>[] { new General.Core.DisplayedKeyValuePair<int>(Convert.ToInt32(SteelFrameConnectionElements.BraceRotationAngle.Angle0), CSAStrings.DROPDOWN_SER_00000015), new General.Core.DisplayedKeyValuePair<int>(Convert.ToInt32(SteelFrameConnectionElements.BraceRotationAngle.Angle45), CSAStrings.DROPDOWN_SER_00000011), new General.Core.DisplayedKeyValuePair<int>(Convert.ToInt32(SteelFrameConnectionElements.BraceRotationAngle.Angle90), CSAStrings.DROPDOWN_SER_00000012), new General.Core.DisplayedKeyValuePair<int>(Convert.ToInt32(SteelFrameConnectionElements.BraceRotationAngle._135), CSAStrings.DROPDOWN_SER_00000013), new General.Core.DisplayedKeyValuePair<int>(Convert.ToInt32(SteelFrameConnectionElements.BraceRotationAngle.Angle180), CSAStrings.DROPDOWN_SER_00000014) };
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(73)]
			public bool IsVisibleLRBranch_Rotation
			{
				get { return mConnection.IsActive(73); }
			}

			/// <summary>
			/// A boolean toggle for ID 74. It has the same write-through and notify-on-change
			/// pattern as the other properties.
			/// </summary>
			[General.DesktopControls.PropertyEditor.Property(74, "LABEL_CAR_00000020", typeof(CSAStrings), OrderIndex=4, Html="BracesRotation", IsLeading=true)]
			public bool LRBranch_OSL
			{
				get { return mConnection.LRBranch_OSL; }

				set
				{
					if(mConnection.LRBranch_OSL == value) return;

					mConnection.LRBranch_OSL = value;
					NotifyPropertiesChanged();
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(74)]
			public bool IsVisibleLRBranch_OSL
			{
				get { return mConnection.IsActive(74); }
			}

			[General.DesktopControls.PropertyEditor.Property(75, "LABEL_CAR_00000021", typeof(CSAStrings), OrderIndex=5, Html="BraceLSOGEN", IsLeading=true)]
			public bool LRBranch_LSOG
			{
				get { return mConnection.LRBranch_LSOG; }

				set
				{
					if(mConnection.LRBranch_LSOG == value) return;

					mConnection.LRBranch_LSOG = value;
					NotifyPropertiesChanged();
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(75)]
			public bool IsVisibleLRBranch_LSOG
			{
				get { return mConnection.IsActive(75); }
			}

			/// <summary>
			/// ID 76 has no Html key, unlike its neighbours in this zone. It keeps the same
			/// visibility and change rules.
			/// </summary>
			[General.DesktopControls.PropertyEditor.Property(76, "LABEL_SER_00000018", typeof(CSAStrings), OrderIndex=6, IsLeading=true)]
			public bool LRBranch_Invert
			{
				get { return mConnection.LRBranch_Invert; }

				set
				{
					if(mConnection.LRBranch_Invert == value) return;

					mConnection.LRBranch_Invert = value;
					NotifyPropertiesChanged();
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(76)]
			public bool IsVisibleLRBranch_Invert
			{
				get { return mConnection.IsActive(76); }
			}

			/// <summary>
			/// OrderIndex 7 opens the second property group, 7–10, declared on the class.
			/// </summary>
			[General.DesktopControls.PropertyEditor.Property(77, "LABEL_CAR_00000022", typeof(CSAStrings), OrderIndex=7, Html="TGBGusset", IsLeading=false)]
			[General.Core.QuantitySpecifications("200 mm")]
			public Bentley.Structural.Units.Quantity LRBranch_OffsetWP
			{
				get { return mConnection.LRBranch_OffsetWP; }

				set
				{
					if(mConnection.LRBranch_OffsetWP == value) return;

					mConnection.LRBranch_OffsetWP = value;
					NotifyPropertiesChanged();
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(77)]
			public bool IsVisibleLRBranch_OffsetWP
			{
				get { return mConnection.IsActive(77); }
			}

			/// <summary>
			/// The QuantitySpecifications text here is "20 mm", while the LeS and LeI quantities
			/// that follow carry "50 mm".
			/// </summary>
			[General.DesktopControls.PropertyEditor.Property(78, "LABEL_CAR_00000023", typeof(CSAStrings), OrderIndex=8, Html="GussetL", IsLeading=false)]
			[General.Core.QuantitySpecifications("20 mm")]
			public Bentley.Structural.Units.Quantity LRBranch_GussetPlate_Le
			{
				get { return mConnection.LRBranch_GussetPlate_Le; }

				set
				{
					if(mConnection.LRBranch_GussetPlate_Le == value) return;

					mConnection.LRBranch_GussetPlate_Le = value;
					NotifyPropertiesChanged();
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(78)]
			public bool IsVisibleLRBranch_GussetPlate_Le
			{
				get { return mConnection.IsActive(78); }
			}

			[General.DesktopControls.PropertyEditor.Property(79, "LABEL_CAR_00000024", typeof(CSAStrings), OrderIndex=9, Html="TGBGusset", IsLeading=false)]
			[General.Core.QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity LRBranch_GussetPlate_LeS
			{
				get { return mConnection.LRBranch_GussetPlate_LeS; }

				set
				{
					if(mConnection.LRBranch_GussetPlate_LeS == value) return;

					mConnection.LRBranch_GussetPlate_LeS = value;
					NotifyPropertiesChanged();
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(79)]
			public bool IsVisibleLRBranch_GussetPlate_LeS
			{
				get { return mConnection.IsActive(79); }
			}

			[General.DesktopControls.PropertyEditor.Property(80, "LABEL_CAR_00000025", typeof(CSAStrings), OrderIndex=10, Html="TGBGusset", IsLeading=false)]
			[General.Core.QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity LRBranch_GussetPlate_LeI
			{
				get { return mConnection.LRBranch_GussetPlate_LeI; }

				set
				{
					if(mConnection.LRBranch_GussetPlate_LeI == value) return;

					mConnection.LRBranch_GussetPlate_LeI = value;
					NotifyPropertiesChanged();
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(80)]
			public bool IsVisibleLRBranch_GussetPlate_LeI
			{
				get { return mConnection.IsActive(80); }
			}
		}

		[General.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SER_00000073", typeof(CSAStrings), 0, 4)]
		[General.DesktopControls.PropertyEditor.PropertyGroup("LABEL_CAR_0000002C", typeof(CSAStrings), 5, 6)]
		private class GussetPlateTGB_VM_Zone9 :ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			/// <summary>
			/// These fields play the same roles as in Zone 8. This zone's factories serve the
			/// gusset plate material (ID 82) and the weld (ID 86).
			/// </summary>
			private readonly IGussetPlateTGB mConnection;
			private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryUBranch_GussetPlate_Material;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryUChordCnx_DW_BP_welds_Weld;

			public GussetPlateTGB_VM_Zone9(IGussetPlateTGB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				// As in Zone 8, only Steel materials pass into the gusset plate material list.
				mArticleFactoryUBranch_GussetPlate_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, delegate(string Item)
				{
					return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
				});
				// Unlike the material factory, no filter delegate is supplied for the weld
				// factory. Every weld in mDatabase.Welds is handed to it unfiltered.
				mArticleFactoryUChordCnx_DW_BP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
			}

			/// <summary>
			/// Checks IDs 81 through 87 in turn and returns true at the first active one, or false
			/// when none is.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				foreach(int nPropertyID in new System.Collections.Generic.List<int> {81, 82, 83, 84, 85, 86, 87})
				{
					if(mConnection.IsActive(nPropertyID)) return true;
				}
				return false;
			}

			/// <summary>
			/// ID 82 links this steel-only material list to UBranch_GussetPlate_Material. Criteria
			/// dispatch matches the other content methods: null, then one element, then the first
			/// two.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(82, "LABEL_DEP_0000004D", typeof(CSAStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] UBranch_GussetPlate_MaterialArticleContent(string[] Criteria)
			{
				if(Criteria == null) return mArticleFactoryUBranch_GussetPlate_Material.CreateCollection();
				if(Criteria.Length <= 1)
				return mArticleFactoryUBranch_GussetPlate_Material.CreateCollection(Criteria[0]);
				else
				return mArticleFactoryUBranch_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// ID 86 pairs this weld list with UChordCnx_DW_BP_welds_Weld. Criteria are forwarded
			/// exactly as in the other content methods.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(86, "LABEL_DEP_00000051", typeof(CSAStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] UChordCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
			{
				if(Criteria == null) return mArticleFactoryUChordCnx_DW_BP_welds_Weld.CreateCollection();
				if(Criteria.Length <= 1)
				return mArticleFactoryUChordCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
				else
				return mArticleFactoryUChordCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// The quantity specifications in this zone mix inches, here and for the lengths and
			/// WPY, with millimetres for the weld size.
			/// </summary>
			[General.DesktopControls.PropertyEditor.Property(81, "LABEL_SER_00000047", typeof(CSAStrings), OrderIndex=0, Html="TGBGusset", IsLeading=false)]
			[General.Core.QuantitySpecifications("0.75 in")]
			public Bentley.Structural.Units.Quantity UBranch_GussetPlate_t
			{
				get { return mConnection.UBranch_GussetPlate_t; }

				set
				{
					if(mConnection.UBranch_GussetPlate_t == value) return;

					mConnection.UBranch_GussetPlate_t = value;
					NotifyPropertiesChanged();
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(81)]
			public bool IsVisibleUBranch_GussetPlate_t
			{
				get { return mConnection.IsActive(81); }
			}

			/// <summary>
			/// The material is held as a name string. Its choices come from
			/// UBranch_GussetPlate_MaterialArticleContent through ID 82.
			/// </summary>
			[General.DesktopControls.PropertyEditor.Property(82, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex=1, Html="MaterialCSA", IsLeading=false)]
			public string UBranch_GussetPlate_Material
			{
				get { return mConnection.UBranch_GussetPlate_Material; }

				set
				{
					if(mConnection.UBranch_GussetPlate_Material == value) return;

					mConnection.UBranch_GussetPlate_Material = value;
					NotifyPropertiesChanged();
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(82)]
			public bool IsVisibleUBranch_GussetPlate_Material
			{
				get { return mConnection.IsActive(82); }
			}

			[General.DesktopControls.PropertyEditor.Property(83, "LABEL_CAR_00000026", typeof(CSAStrings), OrderIndex=2, Html="TGBGusset", IsLeading=false)]
			[General.Core.QuantitySpecifications("16 in")]
			public Bentley.Structural.Units.Quantity UBranch_GussetPlate_VerLength
			{
				get { return mConnection.UBranch_GussetPlate_VerLength; }

				set
				{
					if(mConnection.UBranch_GussetPlate_VerLength == value) return;

					mConnection.UBranch_GussetPlate_VerLength = value;
					NotifyPropertiesChanged();
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(83)]
			public bool IsVisibleUBranch_GussetPlate_VerLength
			{
				get { return mConnection.IsActive(83); }
			}

			[General.DesktopControls.PropertyEditor.Property(84, "LABEL_CAR_00000027", typeof(CSAStrings), OrderIndex=3, Html="TGBGusset", IsLeading=false)]
			[General.Core.QuantitySpecifications("16 in")]
			public Bentley.Structural.Units.Quantity UBranch_GussetPlate_HorLength
			{
				get { return mConnection.UBranch_GussetPlate_HorLength; }

				set
				{
					if(mConnection.UBranch_GussetPlate_HorLength == value) return;

					mConnection.UBranch_GussetPlate_HorLength = value;
					NotifyPropertiesChanged();
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(84)]
			public bool IsVisibleUBranch_GussetPlate_HorLength
			{
				get { return mConnection.IsActive(84); }
			}

			/// <summary>
			/// WPY's specification text is "0 in". It is the last member, OrderIndex 4, of the
			/// first group, 0–4.
			/// </summary>
			[General.DesktopControls.PropertyEditor.Property(85, "LABEL_CAR_00000028", typeof(CSAStrings), OrderIndex=4, Html="TGBGusset", IsLeading=false)]
			[General.Core.QuantitySpecifications("0 in")]
			public Bentley.Structural.Units.Quantity UBranch_GussetPlate_WPY
			{
				get { return mConnection.UBranch_GussetPlate_WPY; }

				set
				{
					if(mConnection.UBranch_GussetPlate_WPY == value) return;

					mConnection.UBranch_GussetPlate_WPY = value;
					NotifyPropertiesChanged();
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(85)]
			public bool IsVisibleUBranch_GussetPlate_WPY
			{
				get { return mConnection.IsActive(85); }
			}

			/// <summary>
			/// OrderIndex 5 starts the second group, 5–6, pairing the weld name with its size
			/// below. The selectable names come from the unfiltered weld list under ID 86.
			/// </summary>
			[General.DesktopControls.PropertyEditor.Property(86, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex=5, Html="FilletWeldsCSA", IsLeading=false)]
			public string UChordCnx_DW_BP_welds_Weld
			{
				get { return mConnection.UChordCnx_DW_BP_welds_Weld; }

				set
				{
					if(mConnection.UChordCnx_DW_BP_welds_Weld == value) return;

					mConnection.UChordCnx_DW_BP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(86)]
			public bool IsVisibleUChordCnx_DW_BP_welds_Weld
			{
				get { return mConnection.IsActive(86); }
			}

			/// <summary>
			/// The weld size has its own ID, 87, so its visibility is set independently of the weld
			/// choice.
			/// </summary>
			[General.DesktopControls.PropertyEditor.Property(87, "LABEL_DEP_0000016A", typeof(CSAStrings), OrderIndex=6, Html="FilletWeldsCSA", IsLeading=false)]
			[General.Core.QuantitySpecifications("3.0 mm")]
			public Bentley.Structural.Units.Quantity UChordCnx_DW_BP_welds_Weld_Size
			{
				get { return mConnection.UChordCnx_DW_BP_welds_Weld_Size; }

				set
				{
					// As with every setter here, an equal Quantity leaves the connection untouched
					// and raises no notification.
					if(mConnection.UChordCnx_DW_BP_welds_Weld_Size == value) return;

					mConnection.UChordCnx_DW_BP_welds_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(87)]
			public bool IsVisibleUChordCnx_DW_BP_welds_Weld_Size
			{
				get { return mConnection.IsActive(87); }
			}
		}
	}
}
