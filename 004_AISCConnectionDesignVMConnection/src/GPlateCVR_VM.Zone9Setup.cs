/*
 * Exposes the editable data of zone 9 of a G-plate connection to a property editor, reading from
 * and writing to the IGPlateCVR connection it wraps. Each bound property carries an integer id in
 * its attributes, and the same id links the value property, its IsVisible property and any list
 * that supplies its choices. Getters read straight from the connection. Setters write back only
 * when the value differs and then call NotifyPropertiesChanged. Visibility comes from the
 * connection's IsActive for the same id. The constructor builds one article factory per selectable
 * catalogue item, so it must run before any ArticleContent method is called.
 */
using System;
using Bentley.Structural.Units;
using General.DesktopControls.PropertyEditor;
using General.Core;
using ConnectionDesignFramework.Database;
using AISCConnectionDesign.Connections;


namespace AISCConnectionDesignVM.Connections
{
	/// <summary>
	/// The Conceptual Design view model for the AISC_GPlate connection
	/// </summary>
	public partial class GPlateCVR_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
	{
		private partial class GPlateCVR_VM_Zone9 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			/// <summary>
			/// Keeps the connection and database, then builds one ArticleCollectionFactory per
			/// catalogue-backed choice in this zone, each over the matching database list (Welds,
			/// Bolts, Materials or Sections). Every ArticleContent method depends on its factory
			/// field being set here, so a new catalogue choice needs a factory added in this
			/// constructor.
			/// </summary>
			public GPlateCVR_VM_Zone9(AISCConnectionDesign.Connections.IGPlateCVR Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				// Every property getter, setter and IsVisible check below goes through this
				// connection, and the factories below read their lists from the database.
				mConnection = Connection;
				mDatabase = Database;

				// No filter delegate is given, so the factory is built from the weld list alone;
				// the bolt factories below follow the same pattern.
				mArticleFactoryULBrace_ReinforcementWeld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryULBrace_DC_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
				// The delegate receives an item key, looks that key up in the material list cast
				// to its concrete TArticleList type, and keeps the item only when its MaterialType
				// is Steel. The same steel test is repeated for each material factory in this
				// constructor.
				mArticleFactoryULBrace_DC_TieRod_PlateMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, delegate (string Item) { return ((TArticleList<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>)mDatabase.Materials)[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
				mArticleFactoryULBrace_DC_TieRod_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryULBrace_DC_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryULBrace_DC_EndTeeConnectorMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, delegate (string Item) { return ((TArticleList<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>)mDatabase.Materials)[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
				// The section filter keeps only entries whose Shape is AISCTee_S, so the end-tee
				// choice lists only that shape.
				mArticleFactoryULBrace_DC_EndTeeSection = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, delegate (string Item) { return ((TArticleList<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>)mDatabase.Sections)[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.AISCTee_S; });
				mArticleFactoryULBrace_DC_EndPlateMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, delegate (string Item) { return ((TArticleList<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>)mDatabase.Materials)[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
				mArticleFactoryULBrace_DC_CoverPlatesMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, delegate (string Item) { return ((TArticleList<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>)mDatabase.Materials)[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
				mArticleFactoryULBrace_DC_EndWeld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
				// The claw-angle filter accepts two shapes, AL or CAL, and looks the key up once
				// for each comparison.
				mArticleFactoryULBrace_Claw_Angle = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, delegate (string Item) { return ((TArticleList<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>)mDatabase.Sections)[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.AL || ((TArticleList<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>)mDatabase.Sections)[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.CAL; });
				mArticleFactoryULBrace_Claw_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, delegate (string Item) { return ((TArticleList<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>)mDatabase.Materials)[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
				mArticleFactoryULBrace_Claw_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryULBrace_Splice_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, delegate (string Item) { return ((TArticleList<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>)mDatabase.Materials)[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
				mArticleFactoryULBrace_Splice_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
			}

			/// <summary>
			/// Reports whether any id in this zone's range is active on the connection, so callers
			/// can tell whether the zone has anything to show.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// The ids run without gaps from 213 to 290, which is 78 entries, and the array is
				// rebuilt on every call. An id added to this zone outside that range must also be
				// added here, or it will not count toward the result.
				int[] ActiveCheckNumbers = new int[]
				{
					213, 214, 215, 216, 217, 218, 219, 220, 221, 222, 223, 224, 225, 226,227,228, 229, 230, 231, 232, 233, 234, 235, 236, 237, 238, 239,240,
241, 242, 243, 244, 245, 246, 247, 248, 249, 250, 251, 252, 253,254,255, 256, 257, 258, 259, 260, 261, 262, 263, 264, 265, 266, 267, 268, 269,270, 
271, 272, 273, 274, 275, 276, 277, 278, 279, 280, 281, 282, 283, 284, 285, 286, 287, 288, 289, 290
				};

				// The loop stops at the first active id. For example, if only 250 is active, it
				// returns true on the 38th check (250 − 213 + 1).
				foreach (int Check in ActiveCheckNumbers)
				{
					if (mConnection.IsActive(Check)) { return true; }
				}
				// This is reached only when none of the 78 ids is active.
				return false;
			}

			/// <summary>
			/// This attribute shares id 217 with the ULBrace_ReinforcementWeld string property
			/// below, which ties this list of choices to that property.
			/// </summary>
			[PropertyArticleItemsValues(217, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULBrace_ReinforcementWeldArticleContent(string[] Criteria)
			{
				// Picks the CreateCollection overload from the number of criteria. A null array
				// asks for the full collection, and a one-element array passes only Criteria[0].
				// With two or more elements only the first two are passed: for {"a","b","c"}, "c"
				// is ignored. The other ArticleContent methods follow the same pattern with their
				// own factories.
				return Criteria == null ? mArticleFactoryULBrace_ReinforcementWeld.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryULBrace_ReinforcementWeld.CreateCollection(Criteria[0]) : mArticleFactoryULBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues(225, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULBrace_DC_Bolts_boltArticleContent(string[] Criteria)
			{
				// Uses the unfiltered bolt factory, so every bolt in the database is offered for
				// this choice.
				return Criteria == null ? mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]) : mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues(236, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
			{
				// Only steel materials reach this list, through the delegate given to its factory
				// in the constructor.
				return Criteria == null ? mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]) : mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues(239, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
			{
				return Criteria == null ? mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]) : mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues(245, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULBrace_DC_WeldArticleContent(string[] Criteria)
			{
				return Criteria == null ? mArticleFactoryULBrace_DC_Weld.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0]) : mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Here the id comes from a GPlateCVR_Groups constant, not a literal. The property that
			/// shows the same choices must carry the same constant.
			/// </summary>
			[PropertyArticleItemsValues(GPlateCVR_Groups.Zone9ULBrace_DC_EndTeeConnectorMaterial, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
			{
				return Criteria == null ? mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]) : mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues(GPlateCVR_Groups.Zone9ULBrace_DC_EndTeeSection, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
			{
				// Only AISCTee_S sections are listed, through the shape filter on this factory.
				return Criteria == null ? mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0]) : mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues(GPlateCVR_Groups.Zone9ULBrace_DC_EndPlateMaterial, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
			{
				return Criteria == null ? mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]) : mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues(GPlateCVR_Groups.Zone9ULBrace_DC_CoverPlatesMaterial, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
			{
				return Criteria == null ? mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]) : mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues(GPlateCVR_Groups.Zone9ULBrace_DC_EndWeld, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULBrace_DC_EndWeldArticleContent(string[] Criteria)
			{
				return Criteria == null ? mArticleFactoryULBrace_DC_EndWeld.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0]) : mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues(GPlateCVR_Groups.Zone9ULBrace_Claw_Angle, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULBrace_Claw_AngleArticleContent(string[] Criteria)
			{
				// The list holds sections whose shape is AL or CAL.
				return Criteria == null ? mArticleFactoryULBrace_Claw_Angle.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0]) : mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues(GPlateCVR_Groups.Zone9ULBrace_Claw_Material, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULBrace_Claw_MaterialArticleContent(string[] Criteria)
			{
				return Criteria == null ? mArticleFactoryULBrace_Claw_Material.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0]) : mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues(GPlateCVR_Groups.Zone9ULBrace_Claw_Bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
			{
				return Criteria == null ? mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]) : mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues(278, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULBrace_Splice_MaterialArticleContent(string[] Criteria)
			{
				// This factory filters to steel, so only steel materials are listed for the
				// splice.
				return Criteria == null ? mArticleFactoryULBrace_Splice_Material.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0]) : mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues(279, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
			{
				// The splice bolt list is unfiltered, so every bolt in the database is offered.
				return Criteria == null ? mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]) : mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// OrderIndex sets the position within the zone: properties 213 to 220 below run from 0
			/// to 7 in id order.
			/// </summary>
			[Property(213, "LABEL_SCR_00000166", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "BraceReinforcement")]
			public bool ULBrace_WithReinforcementArea
			{
				get { return mConnection.ULBrace_WithReinforcementArea; }
				set
				{
					// Comparing against the current value first means an unchanged value neither
					// touches the connection nor raises a change notification.
					if (ULBrace_WithReinforcementArea == value) { return; }
					mConnection.ULBrace_WithReinforcementArea = value;
					// Notification comes after the connection is updated, so anything that rereads
					// properties in response sees the new value, including IsVisible results that
					// may depend on it.
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(213)]
			public bool IsVisibleULBrace_WithReinforcementArea
			{
				// Visibility is asked of the connection for the same id as the property, so the
				// view model holds no visibility rules of its own.
				get { return mConnection.IsActive(213); }
			}

			/// <summary>
			/// The quantity string in QuantitySpecifications is attribute data for the editor, and
			/// this property does not use it itself.
			/// </summary>
			[Property(214, "LABEL_SCR_00000167", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "BraceReinforcementData")]
			[QuantitySpecifications("0.25 in")]
			public Quantity ULBrace_ReinforcementThickness
			{
				get { return mConnection.ULBrace_ReinforcementThickness; }
				set
				{
					// Quantity values are compared with the type's own == operator, so what counts
					// as equal, and so whether the write is skipped, follows that operator.
					if (ULBrace_ReinforcementThickness == value) { return; }
					mConnection.ULBrace_ReinforcementThickness = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(214)]
			public bool IsVisibleULBrace_ReinforcementThickness
			{
				get { return mConnection.IsActive(214); }
			}

			[Property(215, "LABEL_SCR_00000168", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "BraceReinforcementData")]
			[QuantitySpecifications("3.0 in")]
			public Quantity ULBrace_ReinforcementHeight
			{
				get { return mConnection.ULBrace_ReinforcementHeight; }
				set
				{
					if (ULBrace_ReinforcementHeight == value) { return; }
					mConnection.ULBrace_ReinforcementHeight = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(215)]
			public bool IsVisibleULBrace_ReinforcementHeight
			{
				get { return mConnection.IsActive(215); }
			}

			[Property(216, "LABEL_SCR_00000169", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3, Html = "BraceReinforcementData")]
			[QuantitySpecifications("10 in")]
			public Quantity ULBrace_ReinforcementLength
			{
				get { return mConnection.ULBrace_ReinforcementLength; }
				set
				{
					if (ULBrace_ReinforcementLength == value) { return; }
					mConnection.ULBrace_ReinforcementLength = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(216)]
			public bool IsVisibleULBrace_ReinforcementLength
			{
				get { return mConnection.IsActive(216); }
			}

			/// <summary>
			/// This string holds the selected weld, and its choices come from
			/// ULBrace_ReinforcementWeldArticleContent through the shared id 217.
			/// </summary>
			[Property(217, "LABEL_SCR_00000153", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 4, Html = "BraceReinforcementData")]
			public string ULBrace_ReinforcementWeld
			{
				get { return mConnection.ULBrace_ReinforcementWeld; }
				set
				{
					// For strings, == compares contents, so assigning an equal string raises no
					// notification.
					if (ULBrace_ReinforcementWeld == value) { return; }
					mConnection.ULBrace_ReinforcementWeld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(217)]
			public bool IsVisibleULBrace_ReinforcementWeld
			{
				get { return mConnection.IsActive(217); }
			}

			/// <summary>
			/// This int property uses the same compare, write and notify steps as the Quantity
			/// properties.
			/// </summary>
			[Property(218, "LABEL_SCR_00000154", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 5, Html = "BraceReinforcementData")]
			public int ULBrace_ReinforcementWeldD
			{
				get { return mConnection.ULBrace_ReinforcementWeldD; }
				set
				{
					if (ULBrace_ReinforcementWeldD == value) { return; }
					mConnection.ULBrace_ReinforcementWeldD = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(218)]
			public bool IsVisibleULBrace_ReinforcementWeldD
			{
				get { return mConnection.IsActive(218); }
			}

			/// <summary>
			/// The editor works with an int, while the connection stores a BraceConnectorType enum.
			/// The getter and setter convert between the two, and ULBrace_ConnectorTypeList
			/// supplies the allowed values.
			/// </summary>
			[Property(219, "LABEL_SER_00000005", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 6, Html = "BoltedBraceConnectorType")]
			public int ULBrace_ConnectorType
			{
				// Convert.ToInt32 on the enum gives its underlying integer, which matches the keys
				// used in ULBrace_ConnectorTypeList.
				get { return Convert.ToInt32(mConnection.ULBrace_ConnectorType); }
				set
				{
					if (ULBrace_ConnectorType == value) { return; }
					// The int is cast straight back to the enum, so a list key such as
					// (int)ClawAngle round-trips to ClawAngle.
					mConnection.ULBrace_ConnectorType = (SteelFrameConnectionElements.BraceConnectorType)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The shared id 219 makes this the source of dropdown values for
			/// ULBrace_ConnectorType.
			/// </summary>
			[PropertyValues(219)]
			public DisplayedKeyValuePair<int>[] ULBrace_ConnectorTypeList
			{
				get
				{
					// A new array is built on each read, pairing the integer value of each of the
					// two connector types with its localized display string.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(((int)SteelFrameConnectionElements.BraceConnectorType.ClawAngle), AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_MAR_00000005),
						new DisplayedKeyValuePair<int>(((int)SteelFrameConnectionElements.BraceConnectorType.Tee), AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_MAR_00000006)
					};
				}
			}

			[PropertyVisible(219)]
			public bool IsVisibleULBrace_ConnectorType
			{
				get { return mConnection.IsActive(219); }
			}

			/// <summary>
			/// This is the last property in the zone's order (index 7), and its attribute also sets
			/// IsLeading.
			/// </summary>
			[Property(220, "LABEL_SCR_0000016A", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 7, Html = "Setback", IsLeading = true)]
			[QuantitySpecifications("1.0 in")]
			public Quantity ULBrace_s
			{
				get { return mConnection.ULBrace_s; }
				set
				{
					// The setback uses the same guard as the other Quantity properties: no write
					// and no notification when the value is unchanged.
					if (ULBrace_s == value) { return; }
					mConnection.ULBrace_s = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(220)]
			public bool IsVisibleULBrace_s
			{
				// Visibility of the setback depends only on whether id 220 is active on the
				// connection.
				get { return mConnection.IsActive(220); }
			}
		}
	}
}
