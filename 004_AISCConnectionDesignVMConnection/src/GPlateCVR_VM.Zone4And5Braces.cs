/*
 * Presents two blocks of brace input (the ULBrace_ and LLBrace_ members) of an IGPlateCVR
 * connection to the property editor. Each nested RegionZoneViewModel wraps the connection it
 * receives in its constructor. Each property reads straight from the connection and writes back
 * only when the value differs, then raises NotifyPropertiesChanged. The integer in each attribute
 * ties a value property to its IsVisible twin, its dropdown list or its article picker, and the
 * same number is passed to IsActive. The PropertyGroup attributes on the second class split order
 * indices 0–8 and 9–15 into two labelled groups.
 */
using Bentley.Structural.Units;
using System;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections {
	public partial class GPlateCVR_VM : IConnectionViewModel {
		#region Zone 5
		private partial class GPlateCVR_VM_Zone4 : RegionZoneViewModel {
			#region Constructors and Destructors
			/// <summary>
			/// Keeps the connection and database, then builds two pickers for the section and
			/// material editors. The lambdas read mDatabase each time they run, so they see the
			/// database stored here rather than a copy.
			/// </summary>
			public GPlateCVR_VM_Zone4(IGPlateCVR Connection, IConnectionDatabase Database) {
				mConnection = Connection;
				mDatabase = Database;
				// The filter admits a section name only if its Shape is one of the listed shapes;
				// any other shape, such as a plate, is left out of the picker.
				mArticleFactoryULBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (String Item) => (((mDatabase.Sections[Item].Shape == SectionShapes.I) || (mDatabase.Sections[Item].Shape == SectionShapes.T)
				   || (mDatabase.Sections[Item].Shape == SectionShapes.C) || (mDatabase.Sections[Item].Shape == SectionShapes.C) || (mDatabase.Sections[Item].Shape == SectionShapes.HollowSection)
				   || (mDatabase.Sections[Item].Shape == SectionShapes.L) || (mDatabase.Sections[Item].Shape == SectionShapes.S) || (mDatabase.Sections[Item].Shape == SectionShapes.WB) || (mDatabase.Sections[Item].Shape == SectionShapes.Z))));
				// Only catalogue materials whose MaterialType is Steel are offered for the brace
				// material.
				mArticleFactoryULBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (String Item) => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
			}
			#endregion

			#region Functions
			/// <summary>
			/// Reports whether this zone has anything to show, by asking the connection about each
			/// property id the zone owns. It stops at the first active id; if all sixteen are
			/// inactive it returns false.
			/// </summary>
			public override bool IsAnyDataActive() {
				// These ids must match the ids in the Property attributes below (36 to 51). A
				// property added with a new id must be listed here too, or it will not count
				// toward the zone's activity.
				Int32[] PGIDs = { 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51 };
				for (Int32 i = 0; i < PGIDs.Length; i++)
					if (mConnection.IsActive(PGIDs[i])) return true;
				return false;
			}
			/// <summary>
			/// Feeds the article picker for property 36 (the brace section). It returns the names
			/// and images built by the section factory.
			/// </summary>
			[PropertyArticleItemsValues(36, "LABEL_SCR_00000275", typeof(AISCStrings))]
			public NameImagePair[] ULBrace_SectionArticleContent(String[] Criteria) {
				// A null Criteria asks for the unfiltered collection. One element is passed as a
				// single criterion and two or more pass only the first two. A non-null array must
				// hold at least one element, because the second branch reads Criteria[0].
				if (Criteria == null) return mArticleFactoryULBrace_Section.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0]);
				else return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Same criteria handling as the section picker, but for property 37, using the
			/// steel-only material factory.
			/// </summary>
			[PropertyArticleItemsValues(37, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] ULBrace_MaterialArticleContent(String[] Criteria) {
				if (Criteria == null) return mArticleFactoryULBrace_Material.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0]);
				else return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion

			#region Properties
			/// <summary>
			/// Section name for the brace. Order index 0 places it first in the editor, and the
			/// ArticleContent method above with the same id 36 supplies its choices.
			/// </summary>
			[Property(36, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
			public String ULBrace_Section {
				get { return mConnection.ULBrace_Section; }
				set {
					// Writing an equal value returns early, so it does not raise a change
					// notification or trigger a refresh loop.
					if (mConnection.ULBrace_Section == value) return;
					mConnection.ULBrace_Section = value;
					// Notification comes after the store, so listeners re-reading any property,
					// including IsVisible ones, see the new connection state.
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Visibility is not cached. Each read asks the connection whether id 36 is active, so
			/// it follows whatever the other inputs have made active.
			/// </summary>
			[PropertyVisible(36)]
			public Boolean IsVisibleULBrace_Section {
				get { return mConnection.IsActive(36); }
			}

			[Property(37, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
			public String ULBrace_Material {
				get { return mConnection.ULBrace_Material; }
				set {
					if (mConnection.ULBrace_Material == value) return;
					mConnection.ULBrace_Material = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(37)]
			public Boolean IsVisibleULBrace_Material {
				get { return mConnection.IsActive(37); }
			}

			/// <summary>
			/// The slope angle is a plain Double, not a Quantity, so the editor does not convert
			/// its units. The early-return check is an exact floating-point equality, so any
			/// differing value, however small the difference, is written and notified.
			/// </summary>
			[Property(38, "LABEL_SCR_00000156", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
			public Double ULBrace_SlopeAngle {
				get { return mConnection.ULBrace_SlopeAngle; }
				set {
					if (mConnection.ULBrace_SlopeAngle == value) return;
					mConnection.ULBrace_SlopeAngle = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(38)]
			public Boolean IsVisibleULBrace_SlopeAngle {
				get { return mConnection.IsActive(38); }
			}

			/// <summary>
			/// The editor works with Int32 while the connection stores BraceRotationAngle. The
			/// getter converts the enum to its underlying number and the setter casts back. For
			/// example, picking the list entry with key 2 stores (BraceRotationAngle)2.
			/// </summary>
			[Property(39, "LABEL_SCR_00000157", typeof(AISCStrings), OrderIndex = 3, Html = "BracesRotation", IsLeading = true)]
			public Int32 ULBrace_Rotation {
				get { return Convert.ToInt32(mConnection.ULBrace_Rotation); }
				set {
					// The incoming int is cast before comparing, so the check is made in enum
					// terms. A C# enum cast does not check the number, so the value is taken as
					// given.
					if (mConnection.ULBrace_Rotation == (BraceRotationAngle)value) return;
					mConnection.ULBrace_Rotation = (BraceRotationAngle)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Supplies the dropdown for property 39. The keys 0 to 4 are the integers the Rotation
			/// setter casts to BraceRotationAngle, each paired with a localized caption.
			/// </summary>
			[PropertyValues(39)]
			public DisplayedKeyValuePair<Int32>[] ULBrace_RotationList {
				get {
					// A new array is built on every read, so callers never share or change one
					// list instance.
					return new DisplayedKeyValuePair<Int32>[]
					{
						new DisplayedKeyValuePair<Int32>(0,AISCStrings.DROPDOWN_JOA_0000006E),
						new DisplayedKeyValuePair<Int32>(1,AISCStrings.DROPDOWN_JOA_0000006F),
						new DisplayedKeyValuePair<Int32>(2,AISCStrings.DROPDOWN_JOA_00000070),
						new DisplayedKeyValuePair<Int32>(3,AISCStrings.DROPDOWN_JOA_00000071),
						new DisplayedKeyValuePair<Int32>(4,AISCStrings.DROPDOWN_JOA_00000072)
					};
				}
			}
			[PropertyVisible(39)]
			public Boolean IsVisibleULBrace_Rotation {
				get { return mConnection.IsActive(39); }
			}


			/// <summary>
			/// IsLeading is false here, unlike the properties before it, which changes how the
			/// editor lays out this checkbox.
			/// </summary>
			[Property(40, "LABEL_SCR_00000158", typeof(AISCStrings), OrderIndex = 4, Html = "BraceTDouble", IsLeading = false)]
			public Boolean ULBrace_DoubleSection {
				get { return mConnection.ULBrace_DoubleSection; }
				set {
					if (mConnection.ULBrace_DoubleSection == value) return;
					mConnection.ULBrace_DoubleSection = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(40)]
			public Boolean IsVisibleULBrace_DoubleSection {
				get { return mConnection.IsActive(40); }
			}

			/// <summary>
			/// A Boolean stored directly on the connection. Like the other flags, a changed value
			/// notifies the whole view so that ids whose IsActive depends on it can show or hide.
			/// </summary>
			[Property(41, "LABEL_SCR_00000159", typeof(AISCStrings), OrderIndex = 5, Html = "BraceOrient", IsLeading = true)]
			public Boolean ULBrace_OSL {
				get { return mConnection.ULBrace_OSL; }
				set {
					if (mConnection.ULBrace_OSL == value) return;
					mConnection.ULBrace_OSL = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(41)]
			public Boolean IsVisibleULBrace_OSL {
				get { return mConnection.IsActive(41); }
			}

			[Property(42, "LABEL_SCR_0000015A", typeof(AISCStrings), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true)]
			public Boolean ULBrace_LSOG {
				get { return mConnection.ULBrace_LSOG; }
				set {
					if (mConnection.ULBrace_LSOG == value) return;
					mConnection.ULBrace_LSOG = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(42)]
			public Boolean IsVisibleULBrace_LSOG {
				get { return mConnection.IsActive(42); }
			}

			[Property(43, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 7, Html = "InvertDirectionLocalAxes", IsLeading = true)]
			public Boolean ULBrace_Invert {
				get { return mConnection.ULBrace_Invert; }
				set {
					if (mConnection.ULBrace_Invert == value) return;
					mConnection.ULBrace_Invert = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(43)]
			public Boolean IsVisibleULBrace_Invert {
				get { return mConnection.IsActive(43); }
			}

			/// <summary>
			/// Length is a Quantity with a unit. The QuantitySpecifications string attaches a
			/// unit-bearing specification to the editor field for this property.
			/// </summary>
			[Property(44, "LABEL_SCR_0000015D", typeof(AISCStrings), OrderIndex = 8, Html = "MemberLength", IsLeading = true)]
			[QuantitySpecifications("10 ft")]
			public Quantity ULBrace_Length {
				get { return mConnection.ULBrace_Length; }
				set {
					if (mConnection.ULBrace_Length == value) return;
					mConnection.ULBrace_Length = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(44)]
			public Boolean IsVisibleULBrace_Length {
				get { return mConnection.IsActive(44); }
			}

			/// <summary>
			/// The two work-point offsets (ids 45 and 46) share the same Html key and specification
			/// and differ only in which connection axis they write.
			/// </summary>
			[Property(45, "LABEL_SCR_0000015E", typeof(AISCStrings), OrderIndex = 9, Html = "BraceDispl", IsLeading = false)]
			[QuantitySpecifications("0.00 in")]
			public Quantity ULBrace_WP_x {
				get { return mConnection.ULBrace_WP_x; }
				set {
					if (mConnection.ULBrace_WP_x == value) return;
					mConnection.ULBrace_WP_x = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(45)]
			public Boolean IsVisibleULBrace_WP_x {
				get { return mConnection.IsActive(45); }
			}

			[Property(46, "LABEL_SCR_0000015F", typeof(AISCStrings), OrderIndex = 10, Html = "BraceDispl", IsLeading = false)]
			[QuantitySpecifications("0.00 in")]
			public Quantity ULBrace_WP_y {
				get { return mConnection.ULBrace_WP_y; }
				set {
					if (mConnection.ULBrace_WP_y == value) return;
					mConnection.ULBrace_WP_y = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(46)]
			public Boolean IsVisibleULBrace_WP_y {
				get { return mConnection.IsActive(46); }
			}

			/// <summary>
			/// Ids 47, 48 and 49 are three separate gusset edge values with their own
			/// specifications, all under the same Html key "GussetL".
			/// </summary>
			[Property(47, "LABEL_SCR_00000160", typeof(AISCStrings), OrderIndex = 11, Html = "GussetL", IsLeading = false)]
			[QuantitySpecifications("1.0 in")]
			public Quantity ULBrace_GussetPlate_Le {
				get { return mConnection.ULBrace_GussetPlate_Le; }
				set {
					if (mConnection.ULBrace_GussetPlate_Le == value) return;
					mConnection.ULBrace_GussetPlate_Le = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(47)]
			public Boolean IsVisibleULBrace_GussetPlate_Le {
				get { return mConnection.IsActive(47); }
			}

			[Property(48, "LABEL_SCR_0000028E", typeof(AISCStrings), OrderIndex = 12, Html = "GussetL", IsLeading = false)]
			[QuantitySpecifications("2.0 in")]
			public Quantity ULBrace_GussetPlate_LeS {
				get { return mConnection.ULBrace_GussetPlate_LeS; }
				set {
					if (mConnection.ULBrace_GussetPlate_LeS == value) return;
					mConnection.ULBrace_GussetPlate_LeS = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(48)]
			public Boolean IsVisibleULBrace_GussetPlate_LeS {
				get { return mConnection.IsActive(48); }
			}

			[Property(49, "LABEL_SCR_0000028F", typeof(AISCStrings), OrderIndex = 13, Html = "GussetL", IsLeading = false)]
			[QuantitySpecifications("2.0 in")]
			public Quantity ULBrace_GussetPlate_LeI {
				get { return mConnection.ULBrace_GussetPlate_LeI; }
				set {
					if (mConnection.ULBrace_GussetPlate_LeI == value) return;
					mConnection.ULBrace_GussetPlate_LeI = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(49)]
			public Boolean IsVisibleULBrace_GussetPlate_LeI {
				get { return mConnection.IsActive(49); }
			}

			/// <summary>
			/// The horizontal and vertical gusset lengths (ids 50 and 51) close the zone at order
			/// indices 14 and 15, the last ids listed in IsAnyDataActive.
			/// </summary>
			[Property(50, "LABEL_SCR_000001AB", typeof(AISCStrings), OrderIndex = 14, Html = "Gusset", IsLeading = false)]
			[QuantitySpecifications("37 in")]
			public Quantity ULBrace_GussetPlate_HorLength {
				get { return mConnection.ULBrace_GussetPlate_HorLength; }
				set {
					if (mConnection.ULBrace_GussetPlate_HorLength == value) return;
					mConnection.ULBrace_GussetPlate_HorLength = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(50)]
			public Boolean IsVisibleULBrace_GussetPlate_HorLength {
				get { return mConnection.IsActive(50); }
			}

			[Property(51, "LABEL_SCR_000001B8", typeof(AISCStrings), OrderIndex = 15, Html = "Gusset", IsLeading = false)]
			[QuantitySpecifications("37 in")]
			public Quantity ULBrace_GussetPlate_VerLength {
				get { return mConnection.ULBrace_GussetPlate_VerLength; }
				set {
					if (mConnection.ULBrace_GussetPlate_VerLength == value) return;
					mConnection.ULBrace_GussetPlate_VerLength = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(51)]
			public Boolean IsVisibleULBrace_GussetPlate_VerLength {
				get { return mConnection.IsActive(51); }
			}
			#endregion
		}
		#endregion 

		#region Zone 6
		[PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 8)]
		[PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 9, 15)]
		private partial class GPlateCVR_VM_Zone5 : RegionZoneViewModel {
			#region Constructors and Destructors
			/// <summary>
			/// Mirrors the first zone for the LLBrace_ members. It builds its own section and
			/// material factories with the same filters, so changing one zone's filter does not
			/// affect the other.
			/// </summary>
			public GPlateCVR_VM_Zone5(IGPlateCVR Connection, IConnectionDatabase Database) {
				mConnection = Connection;
				mDatabase = Database;
				// Same shape filter as the first zone: only the listed section shapes reach the
				// LLBrace section picker.
				mArticleFactoryLLBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (String Item) => (((mDatabase.Sections[Item].Shape == SectionShapes.I) || (mDatabase.Sections[Item].Shape == SectionShapes.T)
				   || (mDatabase.Sections[Item].Shape == SectionShapes.C) || (mDatabase.Sections[Item].Shape == SectionShapes.C) || (mDatabase.Sections[Item].Shape == SectionShapes.HollowSection)
				   || (mDatabase.Sections[Item].Shape == SectionShapes.L) || (mDatabase.Sections[Item].Shape == SectionShapes.S) || (mDatabase.Sections[Item].Shape == SectionShapes.WB) || (mDatabase.Sections[Item].Shape == SectionShapes.Z))));
				mArticleFactoryLLBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (String Item) => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
			}
			#endregion

			#region Functions
			/// <summary>
			/// Same early-exit scan as the first zone, over this zone's ids.
			/// </summary>
			public override bool IsAnyDataActive() {
				// Ids 52 to 67 follow straight after the first zone's 36 to 51. The list must stay
				// in step with the ids used in this class's attributes.
				Int32[] PGIDs = { 52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67 };
				for (Int32 i = 0; i < PGIDs.Length; i++)
					if (mConnection.IsActive(PGIDs[i])) return true;
				return false;
			}
			/// <summary>
			/// Article picker for id 52. Criteria is handled exactly as in the first zone: null
			/// gives every section the filter admits, and a non-null array needs at least one
			/// element.
			/// </summary>
			[PropertyArticleItemsValues(52, "LABEL_SCR_00000275", typeof(AISCStrings))]
			public NameImagePair[] LLBrace_SectionArticleContent(String[] Criteria) {
				if (Criteria == null) return mArticleFactoryLLBrace_Section.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0]);
				else return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Material picker for id 53, limited to steel materials by the factory built in the
			/// constructor.
			/// </summary>
			[PropertyArticleItemsValues(53, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] LLBrace_MaterialArticleContent(String[] Criteria) {
				if (Criteria == null) return mArticleFactoryLLBrace_Material.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0]);
				else return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion

			#region Properties
			/// <summary>
			/// The first value property of this zone reuses the first zone's label and Html keys,
			/// so the two blocks look alike in the editor.
			/// </summary>
			[Property(52, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
			public String LLBrace_Section {
				get { return mConnection.LLBrace_Section; }
				set {
					// Skipping equal writes keeps NotifyPropertiesChanged from firing when the
					// editor writes back a value it has just read.
					if (mConnection.LLBrace_Section == value) return;
					mConnection.LLBrace_Section = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(52)]
			public Boolean IsVisibleLLBrace_Section {
				get { return mConnection.IsActive(52); }
			}

			[Property(53, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
			public String LLBrace_Material {
				get { return mConnection.LLBrace_Material; }
				set {
					if (mConnection.LLBrace_Material == value) return;
					mConnection.LLBrace_Material = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(53)]
			public Boolean IsVisibleLLBrace_Material {
				get { return mConnection.IsActive(53); }
			}

			/// <summary>
			/// Exact Double comparison, as in the first zone: only a bit-identical value skips the
			/// write.
			/// </summary>
			[Property(54, "LABEL_SCR_00000156", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
			public Double LLBrace_SlopeAngle {
				get { return mConnection.LLBrace_SlopeAngle; }
				set {
					if (mConnection.LLBrace_SlopeAngle == value) return;
					mConnection.LLBrace_SlopeAngle = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(54)]
			public Boolean IsVisibleLLBrace_SlopeAngle {
				get { return mConnection.IsActive(54); }
			}

			/// <summary>
			/// Converts between Int32 and BraceRotationAngle the same way as ULBrace_Rotation, so
			/// the editor's integer keys map directly onto the enum's numbers.
			/// </summary>
			[Property(55, "LABEL_SCR_00000157", typeof(AISCStrings), OrderIndex = 3, Html = "BracesRotation", IsLeading = true)]
			public Int32 LLBrace_Rotation {
				get { return Convert.ToInt32(mConnection.LLBrace_Rotation); }
				set {
					// The cast comes before the comparison, so the equality test and the stored
					// value use the same enum value.
					if (mConnection.LLBrace_Rotation == (BraceRotationAngle)value) return;
					mConnection.LLBrace_Rotation = (BraceRotationAngle)value;
					NotifyPropertiesChanged();
				}
			}
			#endregion

			#region Fields
			/// <summary>
			/// The connection and database are set once in the constructor and never reassigned.
			/// Every property reads through this connection, so the view model holds no copy of the
			/// values.
			/// </summary>
			private readonly IGPlateCVR mConnection;
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// The factories are created in the constructor and read by the ArticleContent methods.
			/// Their filter lambdas capture mDatabase, not a snapshot of the catalogue.
			/// </summary>
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_Section;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Material;
			#endregion
		}
		#endregion
	}
}
