/*
 * Provides the property-editor view models for two zones of a gusset plate connection. One zone
 * edits the UR brace values and the other edits the UL brace values, all stored on a shared
 * IGPlateCBB connection. Each bound property reads from and writes to that connection. A setter
 * writes only when the value differs, then calls NotifyPropertiesChanged. A field's visibility and
 * the zone's IsAnyDataActive answer come from the connection's IsActive check for each entity id.
 * Section and material pickers draw their entries from article collection factories, which are
 * built once in each constructor with a fixed shape or material-type filter.
 */
using System;
using System.Collections.Generic;

using ENConnectionDesign.LanguageStrings;
using General.DesktopControls.PropertyEditor;

namespace ENConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
	{
		private partial class GPlateCBB_VM_Zone6 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			/// <summary>
			/// Keeps the connection and database, then builds the two picker factories that
			/// URBrace_SectionArticleContent and URBrace_MaterialArticleContent use. The factories
			/// are built before any picker query can reach them, and their filter lambdas read the
			/// stored database, so mDatabase must be set first.
			/// </summary>
			public GPlateCBB_VM_Zone6(
				ENConnectionDesign.Connections.IGPlateCBB Connection,
				ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				// Every getter, setter and visibility check in this zone goes through this
				// connection, so edits made here are visible to anything else holding the same
				// connection object.
				this.mConnection = Connection;
				this.mDatabase = Database;

				// An item is offered only if its Shape is one of nine listed shapes, with
				// Undefined counted as acceptable. For example, a section whose Shape is HSS_CIRC
				// passes, and any shape outside the list is dropped. The lambda looks up the
				// section by key on each call, so the filter follows the database's current data.
				this.mArticleFactoryURBrace_Section = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(this.mDatabase.Sections, Item => this.mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.SHS || this.mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT || this.mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC || this.mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.SYMMETRIC_SINGLE_ANGLE || this.mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.I_SYMMETRICAL || this.mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.H_SYMMETRICAL || this.mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.UNSYMMETRICAL_SINGLE_ANGLE || this.mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.C || this.mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Undefined);
				// Only materials whose MaterialType is Steel pass, so the material picker never
				// lists other material types.
				this.mArticleFactoryURBrace_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(this.mDatabase.Materials, new ConnectionDesignFrameworkVM.Database.IsActiveArticleItemDelegate(Item => this.mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel));
			}

			/// <summary>
			/// Reports whether at least one of this zone's thirteen UR brace entities is active on
			/// the connection. It returns false only when every one of them is inactive.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// These ids match the entity ids on this zone's PropertyAttribute members,
				// OrderIndex 0 to 12. Adding a property to the zone without adding its id here
				// leaves it out of this check.
				var activeEntities = new List<int>(new int[]
				{
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_Section,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_Material,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_SlopeAngle,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_Rotation,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_OSL,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_LSOG,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_Invert,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_dV,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_WP_x,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_WP_y,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_GussetPlate_Le,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_GussetPlate_LeS,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_GussetPlate_LeI,
				});
				// The list is checked in declaration order, and IsActive is called only until the
				// first hit.
				foreach (var o in activeEntities)
				{
					if (this.mConnection.IsActive(o))
					{
						// Stops at the first active entity, because one is enough for the zone to
						// have data.
						return true;
					}
				}
				// All thirteen ids reported inactive.
				return false;
			}

			/// <summary>
			/// Supplies the entries for the section picker. Null criteria return the unfiltered
			/// collection. A one-element array passes its single criterion. Any longer array passes
			/// only its first two entries.
			/// </summary>
			[PropertyArticleItemsValuesAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_Section, "LABEL_SCR_0000008A", typeof(ENStrings))]
			public NameImagePair[] URBrace_SectionArticleContent(string[] Criteria)
			{
				// The branches choose a CreateCollection overload by criteria count. For example,
				// {"a","b","c"} reaches the last branch and "c" is ignored.
				if (Criteria == null)
					return this.mArticleFactoryURBrace_Section.CreateCollection();
				else if (Criteria.Length == 1)
					return this.mArticleFactoryURBrace_Section.CreateCollection(Criteria[0]);
				else
					return this.mArticleFactoryURBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Same criteria dispatch as the section picker, but over the steel-only material
			/// factory.
			/// </summary>
			[PropertyArticleItemsValuesAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_Material, "LABEL_SCR_0000008B", typeof(ENStrings))]
			public NameImagePair[] URBrace_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return this.mArticleFactoryURBrace_Material.CreateCollection();
				else if (Criteria.Length == 1)
					return this.mArticleFactoryURBrace_Material.CreateCollection(Criteria[0]);
				else
					return this.mArticleFactoryURBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// First leading field of the zone (OrderIndex 0). The section string is the value the
			/// section picker fills in.
			/// </summary>
			[PropertyAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_Section, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
			public string URBrace_Section
			{
				get { return this.mConnection.URBrace_Section; }
				set
				{
					// Skipping equal values keeps a reassignment of the current value from
					// touching the connection or raising change notifications.
					if (this.mConnection.URBrace_Section == value)
						return;
					// The connection is updated before notifying, so listeners that re-read
					// properties see the new value.
					this.mConnection.URBrace_Section = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The field is shown only while the connection reports its entity active. That is the
			/// same id its PropertyAttribute binds to.
			/// </summary>
			[PropertyVisibleAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_Section)]
			public bool IsVisibleURBrace_Section
			{
				get { return this.mConnection.IsActive((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_Section); }
			}

			/// <summary>
			/// Material name string for the brace, the value picked from the steel-filtered
			/// material list.
			/// </summary>
			[PropertyAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_Material, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = true)]
			public string URBrace_Material
			{
				get { return this.mConnection.URBrace_Material; }
				set
				{
					if (this.mConnection.URBrace_Material == value)
						return;
					this.mConnection.URBrace_Material = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_Material)]
			public bool IsVisibleURBrace_Material
			{
				get { return this.mConnection.IsActive((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_Material); }
			}

			/// <summary>
			/// Stored as a double and compared with exact equality, so any bit-level difference
			/// counts as a change and triggers notification.
			/// </summary>
			[PropertyAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_SlopeAngle, "LABEL_SCR_0000019C", typeof(ENStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
			public double URBrace_SlopeAngle
			{
				get { return this.mConnection.URBrace_SlopeAngle; }
				set
				{
					if (this.mConnection.URBrace_SlopeAngle == value)
						return;
					this.mConnection.URBrace_SlopeAngle = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_SlopeAngle)]
			public bool IsVisibleURBrace_SlopeAngle
			{
				get { return this.mConnection.IsActive((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_SlopeAngle); }
			}

			/// <summary>
			/// Exposes the connection's BraceRotationAngle enum as an int so it can pair with the
			/// integer keys of URBrace_RotationList.
			/// </summary>
			[PropertyAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_Rotation, "LABEL_JOA_00000010", typeof(ENStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
			public int URBrace_Rotation
			{
				// Converts the enum to its underlying integer for the editor.
				get { return Convert.ToInt32(this.mConnection.URBrace_Rotation); }
				set
				{
					// The stored enum is cast to int so that it can be compared with the incoming
					// key.
					if ((int)this.mConnection.URBrace_Rotation == value)
						return;
					// Casts the key straight back to the enum. The keys 0 to 4 supplied by
					// URBrace_RotationList are the values this relies on.
					this.mConnection.URBrace_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Supplies the dropdown entries for the rotation field. Each key is the integer later
			/// cast to BraceRotationAngle in the setter.
			/// </summary>
			[PropertyValuesAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_Rotation)]
			public General.Core.DisplayedKeyValuePair<int>[] URBrace_RotationList
			{
				// A fresh array is built on each read. Keys 0 through 4 are paired in order with
				// their display strings.
				get { return new General.Core.DisplayedKeyValuePair<int>[] { new General.Core.DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_JOA_00000001), new General.Core.DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SER_00000001), new General.Core.DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SER_00000002), new General.Core.DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SER_00000003), new General.Core.DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SER_00000004) }; }
			}

			[PropertyVisibleAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_Rotation)]
			public bool IsVisibleURBrace_Rotation
			{
				get { return this.mConnection.IsActive((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_Rotation); }
			}

			/// <summary>
			/// A plain bool flag on the connection, edited with the same write-if-changed pattern.
			/// </summary>
			[PropertyAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_OSL, "LABEL_SCR_0000019D", typeof(ENStrings), OrderIndex = 4, Html = "BraceOrientEN", IsLeading = true)]
			public bool URBrace_OSL
			{
				get { return this.mConnection.URBrace_OSL; }
				set
				{
					if (this.mConnection.URBrace_OSL == value)
						return;
					this.mConnection.URBrace_OSL = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_OSL)]
			public bool IsVisibleURBrace_OSL
			{
				get { return this.mConnection.IsActive((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_OSL); }
			}

			/// <summary>
			/// Bool flag at OrderIndex 5. Like the fields above it, it is marked IsLeading.
			/// </summary>
			[PropertyAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_LSOG, "LABEL_SCR_0000019E", typeof(ENStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
			public bool URBrace_LSOG
			{
				get { return this.mConnection.URBrace_LSOG; }
				set
				{
					if (this.mConnection.URBrace_LSOG == value)
						return;
					this.mConnection.URBrace_LSOG = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_LSOG)]
			public bool IsVisibleURBrace_LSOG
			{
				get { return this.mConnection.IsActive((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_LSOG); }
			}

			/// <summary>
			/// Last leading field (OrderIndex 6). Unlike its neighbours, it carries no Html key.
			/// </summary>
			[PropertyAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_Invert, "LABEL_SCR_0000019F", typeof(ENStrings), OrderIndex = 6, IsLeading = true)]
			public bool URBrace_Invert
			{
				get { return this.mConnection.URBrace_Invert; }
				set
				{
					if (this.mConnection.URBrace_Invert == value)
						return;
					this.mConnection.URBrace_Invert = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_Invert)]
			public bool IsVisibleURBrace_Invert
			{
				get { return this.mConnection.IsActive((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_Invert); }
			}

			/// <summary>
			/// From here on, the fields are marked IsLeading = false and are typed as Quantity
			/// values with a quantity specification attribute.
			/// </summary>
			[PropertyAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_dV, "LABEL_SCR_000001A0", typeof(ENStrings), OrderIndex = 7, Html = "VerForceEN", IsLeading = false)]
			[General.Core.QuantitySpecificationsAttribute("0 kn")]
			public Bentley.Structural.Units.Quantity URBrace_dV
			{
				get { return this.mConnection.URBrace_dV; }
				set
				{
					// The check uses Quantity's own equality operator to decide whether the value
					// changed.
					if (this.mConnection.URBrace_dV == value)
						return;
					this.mConnection.URBrace_dV = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_dV)]
			public bool IsVisibleURBrace_dV
			{
				get { return this.mConnection.IsActive((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_dV); }
			}

			/// <summary>
			/// Paired with URBrace_WP_y. Both share the same Html key and quantity specification.
			/// </summary>
			[PropertyAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_WP_x, "LABEL_SCR_000001A1", typeof(ENStrings), OrderIndex = 8, Html = "BraceDisplEN", IsLeading = false)]
			[General.Core.QuantitySpecificationsAttribute("0 mm")]
			public Bentley.Structural.Units.Quantity URBrace_WP_x
			{
				get { return this.mConnection.URBrace_WP_x; }
				set
				{
					if (this.mConnection.URBrace_WP_x == value)
						return;
					this.mConnection.URBrace_WP_x = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_WP_x)]
			public bool IsVisibleURBrace_WP_x
			{
				get { return this.mConnection.IsActive((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_WP_x); }
			}

			/// <summary>
			/// Second coordinate of the pair, at OrderIndex 9 and bound to its own entity id.
			/// </summary>
			[PropertyAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_WP_y, "LABEL_SCR_000001A2", typeof(ENStrings), OrderIndex = 9, Html = "BraceDisplEN", IsLeading = false)]
			[General.Core.QuantitySpecificationsAttribute("0 mm")]
			public Bentley.Structural.Units.Quantity URBrace_WP_y
			{
				get { return this.mConnection.URBrace_WP_y; }
				set
				{
					if (this.mConnection.URBrace_WP_y == value)
						return;
					this.mConnection.URBrace_WP_y = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_WP_y)]
			public bool IsVisibleURBrace_WP_y
			{
				get { return this.mConnection.IsActive((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_WP_y); }
			}

			/// <summary>
			/// Three gusset plate values follow (OrderIndex 10 to 12). They share one Html key, but
			/// each has its own entity id and quantity specification.
			/// </summary>
			[PropertyAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_GussetPlate_Le, "LABEL_SCR_000001A3", typeof(ENStrings), OrderIndex = 10, Html = "GussetLEN", IsLeading = false)]
			[General.Core.QuantitySpecificationsAttribute("25 mm")]
			public Bentley.Structural.Units.Quantity URBrace_GussetPlate_Le
			{
				get { return this.mConnection.URBrace_GussetPlate_Le; }
				set
				{
					if (this.mConnection.URBrace_GussetPlate_Le == value)
						return;
					this.mConnection.URBrace_GussetPlate_Le = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_GussetPlate_Le)]
			public bool IsVisibleURBrace_GussetPlate_Le
			{
				get { return this.mConnection.IsActive((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_GussetPlate_Le); }
			}

			/// <summary>
			/// Its specification string differs from URBrace_GussetPlate_Le's and matches
			/// URBrace_GussetPlate_LeI's.
			/// </summary>
			[PropertyAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_GussetPlate_LeS, "LABEL_SCR_000001A4", typeof(ENStrings), OrderIndex = 11, Html = "GussetLEN", IsLeading = false)]
			[General.Core.QuantitySpecificationsAttribute("50 mm")]
			public Bentley.Structural.Units.Quantity URBrace_GussetPlate_LeS
			{
				get { return this.mConnection.URBrace_GussetPlate_LeS; }
				set
				{
					if (this.mConnection.URBrace_GussetPlate_LeS == value)
						return;
					this.mConnection.URBrace_GussetPlate_LeS = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_GussetPlate_LeS)]
			public bool IsVisibleURBrace_GussetPlate_LeS
			{
				get { return this.mConnection.IsActive((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_GussetPlate_LeS); }
			}

			/// <summary>
			/// Last property of the zone and the last id in IsAnyDataActive's list.
			/// </summary>
			[PropertyAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_GussetPlate_LeI, "LABEL_SCR_000001A5", typeof(ENStrings), OrderIndex = 12, Html = "GussetLEN", IsLeading = false)]
			[General.Core.QuantitySpecificationsAttribute("50 mm")]
			public Bentley.Structural.Units.Quantity URBrace_GussetPlate_LeI
			{
				get { return this.mConnection.URBrace_GussetPlate_LeI; }
				set
				{
					if (this.mConnection.URBrace_GussetPlate_LeI == value)
						return;
					this.mConnection.URBrace_GussetPlate_LeI = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_GussetPlate_LeI)]
			public bool IsVisibleURBrace_GussetPlate_LeI
			{
				// Active state is read on every call rather than cached, so visibility tracks the
				// connection as it changes.
				get { return this.mConnection.IsActive((int)ConnectionDesignFramework.Framework.ConnectionEntities.URBrace_GussetPlate_LeI); }
			}
		}

		[PropertyGroupAttribute("LABEL_SCR_00000087", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 0, 7)]
		[PropertyGroupAttribute("LABEL_SCR_000001C0", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 8, 12)]
		private partial class GPlateCBB_VM_Zone7 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			/// <summary>
			/// Connection shared with the rest of the view model. Every UL brace property reads and
			/// writes through it.
			/// </summary>
			private readonly ENConnectionDesign.Connections.IGPlateCBB mConnection;
			/// <summary>
			/// Source of the Sections and Materials collections that the two picker factories
			/// filter.
			/// </summary>
			private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
			/// <summary>
			/// Builds section picker entries, limited to the shapes accepted in the constructor's
			/// filter.
			/// </summary>
			private readonly ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryULBrace_Section;
			/// <summary>
			/// Builds material picker entries, limited to steel materials.
			/// </summary>
			private readonly ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryULBrace_Material;
			/// <summary>
			/// Mirrors the UR brace zone's constructor for the UL brace entities. The database is
			/// stored before the factories are built, because their filters read it.
			/// </summary>
			public GPlateCBB_VM_Zone7(
				ENConnectionDesign.Connections.IGPlateCBB Connection,
				ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				this.mConnection = Connection;
				this.mDatabase = Database;

				// Same nine-shape filter as the UR brace section picker. A section is listed only
				// if its Shape, looked up by key on each call, matches one of them.
				this.mArticleFactoryULBrace_Section = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(this.mDatabase.Sections, Item => this.mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.SHS || this.mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT || this.mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC || this.mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.SYMMETRIC_SINGLE_ANGLE || this.mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.I_SYMMETRICAL || this.mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.H_SYMMETRICAL || this.mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.UNSYMMETRICAL_SINGLE_ANGLE || this.mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.C || this.mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Undefined);
				// Only Steel-type materials are offered for the UL brace.
				this.mArticleFactoryULBrace_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(this.mDatabase.Materials, new ConnectionDesignFrameworkVM.Database.IsActiveArticleItemDelegate(Item => this.mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel));
			}

			/// <summary>
			/// True as soon as any of the thirteen UL brace entity ids is active on the connection.
			/// False when none is.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// Covers the UL brace ids from section through the gusset plate values, in the
				// same order as the UR brace zone.
				var activeEntities = new List<int>(new int[]
				{
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_Section,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_Material,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_SlopeAngle,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_Rotation,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_OSL,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_LSOG,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_Invert,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_dV,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_WP_x,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_WP_y,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_GussetPlate_Le,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_GussetPlate_LeS,
					(int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_GussetPlate_LeI,
				});
				// Ids are checked in list order, and the loop exits on the first active one.
				foreach (var o in activeEntities)
				{
					if (this.mConnection.IsActive(o))
					{
						return true;
					}
				}
				// Reached only when every listed id is inactive.
				return false;
			}

			/// <summary>
			/// Section picker content for the UL brace. Null criteria give the full filtered
			/// collection, one entry gives a one-argument query, and two or more use just the first
			/// two entries.
			/// </summary>
			[PropertyArticleItemsValuesAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_Section, "LABEL_SCR_0000008A", typeof(ENStrings))]
			public NameImagePair[] ULBrace_SectionArticleContent(string[] Criteria)
			{
				// With Criteria == null, no criterion is applied beyond the factory's shape
				// filter.
				if (Criteria == null)
					return this.mArticleFactoryULBrace_Section.CreateCollection();
				else if (Criteria.Length == 1)
					return this.mArticleFactoryULBrace_Section.CreateCollection(Criteria[0]);
				else
					return this.mArticleFactoryULBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Material picker content, using the same criteria dispatch over the steel-only
			/// factory.
			/// </summary>
			[PropertyArticleItemsValuesAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_Material, "LABEL_SCR_0000008B", typeof(ENStrings))]
			public NameImagePair[] ULBrace_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return this.mArticleFactoryULBrace_Material.CreateCollection();
				else if (Criteria.Length == 1)
					return this.mArticleFactoryULBrace_Material.CreateCollection(Criteria[0]);
				else
					return this.mArticleFactoryULBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Leading field at OrderIndex 0. It shares its label key and Html key with the UR
			/// brace section field but binds to the UL brace entity.
			/// </summary>
			[PropertyAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_Section, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
			public string ULBrace_Section
			{
				get { return this.mConnection.ULBrace_Section; }
				set
				{
					// Writing only on change avoids a redundant connection update and notification
					// when the editor reassigns the same string.
					if (this.mConnection.ULBrace_Section == value)
						return;
					this.mConnection.ULBrace_Section = value;
					// Notification follows the write so that re-read properties, including
					// visibility flags, reflect the new section.
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_Section)]
			public bool IsVisibleULBrace_Section
			{
				get { return this.mConnection.IsActive((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_Section); }
			}

			[PropertyAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_Material, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = true)]
			public string ULBrace_Material
			{
				get { return this.mConnection.ULBrace_Material; }
				set
				{
					if (this.mConnection.ULBrace_Material == value)
						return;
					this.mConnection.ULBrace_Material = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_Material)]
			public bool IsVisibleULBrace_Material
			{
				get { return this.mConnection.IsActive((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_Material); }
			}

			/// <summary>
			/// Exact double comparison, so the slightest numeric difference is treated as a new
			/// value.
			/// </summary>
			[PropertyAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_SlopeAngle, "LABEL_SCR_0000019C", typeof(ENStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
			public double ULBrace_SlopeAngle
			{
				get { return this.mConnection.ULBrace_SlopeAngle; }
				set
				{
					if (this.mConnection.ULBrace_SlopeAngle == value)
						return;
					this.mConnection.ULBrace_SlopeAngle = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_SlopeAngle)]
			public bool IsVisibleULBrace_SlopeAngle
			{
				get { return this.mConnection.IsActive((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_SlopeAngle); }
			}

			/// <summary>
			/// Integer view of the UL brace's BraceRotationAngle. The editor pairs it with
			/// ULBrace_RotationList's keys.
			/// </summary>
			[PropertyAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_Rotation, "LABEL_JOA_00000010", typeof(ENStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
			public int ULBrace_Rotation
			{
				get { return Convert.ToInt32(this.mConnection.ULBrace_Rotation); }
				set
				{
					// Cast to int so the stored enum can be compared with the incoming key.
					if ((int)this.mConnection.ULBrace_Rotation == value)
						return;
					// The key, one of 0 to 4 from the dropdown, is cast directly to the enum.
					this.mConnection.ULBrace_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Same five rotation choices as the UR brace. Key 0 maps to the first display string
			/// and keys 1 to 4 to the next four.
			/// </summary>
			[PropertyValuesAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_Rotation)]
			public General.Core.DisplayedKeyValuePair<int>[] ULBrace_RotationList
			{
				get { return new General.Core.DisplayedKeyValuePair<int>[] { new General.Core.DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_JOA_00000001), new General.Core.DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SER_00000001), new General.Core.DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SER_00000002), new General.Core.DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SER_00000003), new General.Core.DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SER_00000004) }; }
			}

			[PropertyVisibleAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_Rotation)]
			public bool IsVisibleULBrace_Rotation
			{
				get { return this.mConnection.IsActive((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_Rotation); }
			}

			/// <summary>
			/// Bool flag edited with the usual write-if-changed, then notify, sequence.
			/// </summary>
			[PropertyAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_OSL, "LABEL_SCR_0000019D", typeof(ENStrings), OrderIndex = 4, Html = "BraceOrientEN", IsLeading = true)]
			public bool ULBrace_OSL
			{
				get { return this.mConnection.ULBrace_OSL; }
				set
				{
					if (this.mConnection.ULBrace_OSL == value)
						return;
					this.mConnection.ULBrace_OSL = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_OSL)]
			public bool IsVisibleULBrace_OSL
			{
				get { return this.mConnection.IsActive((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_OSL); }
			}

			/// <summary>
			/// Bool flag at OrderIndex 5. It is shown only while the matching entity is active.
			/// </summary>
			[PropertyAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_LSOG, "LABEL_SCR_0000019E", typeof(ENStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
			public bool ULBrace_LSOG
			{
				get { return this.mConnection.ULBrace_LSOG; }
				set
				{
					if (this.mConnection.ULBrace_LSOG == value)
						return;
					this.mConnection.ULBrace_LSOG = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_LSOG)]
			public bool IsVisibleULBrace_LSOG
			{
				get { return this.mConnection.IsActive((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_LSOG); }
			}

			/// <summary>
			/// Bool flag at OrderIndex 6. Like URBrace_Invert, it has no Html key.
			/// </summary>
			[PropertyAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_Invert, "LABEL_SCR_0000019F", typeof(ENStrings), OrderIndex = 6, IsLeading = true)]
			public bool ULBrace_Invert
			{
				get { return this.mConnection.ULBrace_Invert; }
				set
				{
					if (this.mConnection.ULBrace_Invert == value)
						return;
					this.mConnection.ULBrace_Invert = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_Invert)]
			public bool IsVisibleULBrace_Invert
			{
				// As with every visibility property here, the result is read live from the
				// connection's IsActive for the same entity id.
				get { return this.mConnection.IsActive((int)ConnectionDesignFramework.Framework.ConnectionEntities.ULBrace_Invert); }
			}
		}
	}
}
