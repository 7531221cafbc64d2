/*
 * Exposes one zone of a horizontal gusset connection's design inputs to a property editor through
 * the nested view model class. Each value property reads from and writes straight to the
 * IHorizontalGussetCBB connection. A write that equals the stored value is ignored; any other
 * write is stored and then NotifyPropertiesChanged is raised. A shared numeric ID in the
 * attributes links a value property to its optional dropdown list, its visibility flag and its
 * optional catalog-lookup method. Visibility comes from asking the connection whether that ID is
 * active. Catalog lookups use ArticleCollectionFactory instances built once in the constructor
 * over the database's weld, section, material and bolt tables.
 */
using System;
using General.DesktopControls.PropertyEditor;
using General.Core;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
namespace AISCConnectionDesignVM.Connections {
    public partial class HorizontalGussetCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel {
		[PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 0)]
		[PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 1, 3)]
		[PropertyGroup("LABEL_SER_00000016", typeof(AISCStrings), 4, 10)]
		[PropertyGroup("LABEL_MAR_0000001C", typeof(AISCStrings), 11, 24)]
		[PropertyGroup("LABEL_MAR_00000020", typeof(AISCStrings), 25, 38)]
		[PropertyGroup("LABEL_SER_00000018", typeof(AISCStrings), 39, 49)]
		partial class HorizontalGussetCBB_VM_Zone8 : ConnectionDesignFrameworkVM.RegionZoneViewModel {
			/// <summary>
			/// Connection object that every property getter and setter reads and writes directly,
			/// and that answers the IsActive queries for visibility. The view model keeps no copy
			/// of any value, so the editor always shows the connection's current state.
			/// </summary>
			readonly IHorizontalGussetCBB mConnection;
			/// <summary>
			/// Database whose tables back the article factories; the section and material filter
			/// delegates also look items up in it again each time they run.
			/// </summary>
			readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// One factory per catalog-backed property, each built once in the constructor and
			/// reused by the matching ArticleContent method below.
			/// </summary>
			ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryFrontBeamToGussetDirectlyWeldedWeld;
			ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryFrontBeamToGussetAngleSection;
			ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryFrontBeamToGussetAngleMaterial;
			ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryFrontBeamToGussetAngleBeamSideBolts;
			ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryFrontBeamToGussetAngleBeamSideWeld;
			ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryFrontBeamToGussetAngleSupportSideBolts;
			ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryFrontBeamToGussetAngleSupportSideWeld;
			ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryFrontBeamToGussetBolts;
			/// <summary>
			/// Both arguments are stored before any factory is built, because the filter delegates
			/// capture mDatabase and read it whenever they run.
			/// </summary>
			public HorizontalGussetCBB_VM_Zone8(   IHorizontalGussetCBB Connection,    IConnectionDatabase Database ) {
				mConnection=Connection;
				mDatabase=Database;
				// Weld, bolt and the other unfiltered factories get null as their filter, while
				// the section and material factories are given a predicate.
				mArticleFactoryFrontBeamToGussetDirectlyWeldedWeld=new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds,null );
				// The filter receives an item name, looks the section up in the database by that
				// name, and accepts it only if its shape is L. Non-angle sections are therefore
				// kept out of the angle section choices.
				mArticleFactoryFrontBeamToGussetAngleSection=new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,delegate ( string Item ) { return mDatabase.Sections[Item].Shape==SectionShapes.L; } );
				// Same pattern as the section filter: the material is looked up by name and
				// accepted only when its type is steel.
				mArticleFactoryFrontBeamToGussetAngleMaterial=new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,delegate ( string Item ) { return mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel; } );
				mArticleFactoryFrontBeamToGussetAngleBeamSideBolts=new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts,null );
				mArticleFactoryFrontBeamToGussetAngleBeamSideWeld=new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds,null );
				mArticleFactoryFrontBeamToGussetAngleSupportSideBolts=new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts,null );
				mArticleFactoryFrontBeamToGussetAngleSupportSideWeld=new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds,null );
				mArticleFactoryFrontBeamToGussetBolts=new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts,null );
			}
			/// <summary>
			/// Scans IDs 95 through 144 inclusive, 50 contiguous values, and returns true at the
			/// first one the connection reports as active. It returns false only after every ID has
			/// been checked and none is active. Adding a property to this zone with an ID outside
			/// that range would not affect the result unless the array is extended.
			/// </summary>
			public override bool IsAnyDataActive() {
				foreach ( int ID in new int[] {95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111, 112, 113, 114, 115, 116, 117, 118, 119, 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 134, 135, 136, 137, 138, 139, 140, 141, 142, 143, 144 } ) {
					if ( mConnection.IsActive(ID)) return true;
				}
				return false;
			}
			/// <summary>
			/// The attribute binds this method to property 96, so it supplies the choices for
			/// FrontBeamToGussetDirectlyWeldedWeld. A null Criteria gives the factory's collection
			/// with no criteria. A one-element array passes only Criteria[0]. Two or more elements
			/// pass only the first two, so {"a","b","c"} calls CreateCollection("a","b") and
			/// ignores "c".
			/// </summary>
			[PropertyArticleItemsValues(96, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] FrontBeamToGussetDirectlyWeldedWeldArticleContent (	string[]	Criteria ) {;
				if ( Criteria==null ) return mArticleFactoryFrontBeamToGussetDirectlyWeldedWeld.CreateCollection();
				if ( Criteria.Length<=1 ) return mArticleFactoryFrontBeamToGussetDirectlyWeldedWeld.CreateCollection(Criteria[0]);
				return mArticleFactoryFrontBeamToGussetDirectlyWeldedWeld.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Supplies the choices for property 100, FrontBeamToGussetAngleSection, from the
			/// factory whose filter keeps only L-shaped sections. Criteria is handled as in the
			/// weld lookup above.
			/// </summary>
			[PropertyArticleItemsValues(100, "LABEL_SCR_00000275", typeof(AISCStrings))]
			public NameImagePair[] FrontBeamToGussetAngleSectionArticleContent (	string[]	Criteria ) {;
				if ( Criteria==null ) return mArticleFactoryFrontBeamToGussetAngleSection.CreateCollection();
				if ( Criteria.Length<=1 ) return mArticleFactoryFrontBeamToGussetAngleSection.CreateCollection(Criteria[0]);
				return mArticleFactoryFrontBeamToGussetAngleSection.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Supplies the choices for property 101, the angle material, drawn only from steel
			/// materials in the database.
			/// </summary>
			[PropertyArticleItemsValues(101, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] FrontBeamToGussetAngleMaterialArticleContent (	string[]	Criteria ) {;
				if ( Criteria==null ) return mArticleFactoryFrontBeamToGussetAngleMaterial.CreateCollection();
				if ( Criteria.Length<=1 ) return mArticleFactoryFrontBeamToGussetAngleMaterial.CreateCollection(Criteria[0]);
				return mArticleFactoryFrontBeamToGussetAngleMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Bound to property 107, the beam-side bolts of the angle. The ID pairing in the
			/// attribute, not the method name, is what links this list to that property.
			/// </summary>
			[PropertyArticleItemsValues(107, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] FrontBeamToGussetAngleBeamSideBoltsArticleContent (	string[]	Criteria ) {;
				if ( Criteria==null ) return mArticleFactoryFrontBeamToGussetAngleBeamSideBolts.CreateCollection();
				if ( Criteria.Length<=1 ) return mArticleFactoryFrontBeamToGussetAngleBeamSideBolts.CreateCollection(Criteria[0]);
				return mArticleFactoryFrontBeamToGussetAngleBeamSideBolts.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Bound to property 118, the beam-side weld of the angle.
			/// </summary>
			[PropertyArticleItemsValues(118, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] FrontBeamToGussetAngleBeamSideWeldArticleContent (	string[]	Criteria ) {;
				if ( Criteria==null ) return mArticleFactoryFrontBeamToGussetAngleBeamSideWeld.CreateCollection();
				if ( Criteria.Length<=1 ) return mArticleFactoryFrontBeamToGussetAngleBeamSideWeld.CreateCollection(Criteria[0]);
				return mArticleFactoryFrontBeamToGussetAngleBeamSideWeld.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Bound to property 121, the support-side bolts of the angle. This has its own
			/// factory, separate from the beam-side one.
			/// </summary>
			[PropertyArticleItemsValues(121, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] FrontBeamToGussetAngleSupportSideBoltsArticleContent (	string[]	Criteria ) {;
				if ( Criteria==null ) return mArticleFactoryFrontBeamToGussetAngleSupportSideBolts.CreateCollection();
				if ( Criteria.Length<=1 ) return mArticleFactoryFrontBeamToGussetAngleSupportSideBolts.CreateCollection(Criteria[0]);
				return mArticleFactoryFrontBeamToGussetAngleSupportSideBolts.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Bound to property 132, the support-side weld of the angle.
			/// </summary>
			[PropertyArticleItemsValues(132, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] FrontBeamToGussetAngleSupportSideWeldArticleContent (	string[]	Criteria ) {;
				if ( Criteria==null ) return mArticleFactoryFrontBeamToGussetAngleSupportSideWeld.CreateCollection();
				if ( Criteria.Length<=1 ) return mArticleFactoryFrontBeamToGussetAngleSupportSideWeld.CreateCollection(Criteria[0]);
				return mArticleFactoryFrontBeamToGussetAngleSupportSideWeld.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Bound to property 134, the bolts used for the front beam to gusset connection.
			/// </summary>
			[PropertyArticleItemsValues(134, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] FrontBeamToGussetBoltsArticleContent (	string[]	Criteria ) {;
				if ( Criteria==null ) return mArticleFactoryFrontBeamToGussetBolts.CreateCollection();
				if ( Criteria.Length<=1 ) return mArticleFactoryFrontBeamToGussetBolts.CreateCollection(Criteria[0]);
				return mArticleFactoryFrontBeamToGussetBolts.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Exposes an enum setting as an Int32 so the editor can pair it with the key list for
			/// ID 95.
			/// </summary>
			[Property( 95, "LABEL_SER_00000005", typeof(AISCStrings), OrderIndex = 0, Html="HorizontalGussetConnectorType", IsLeading = false )]
			public Int32 FrontBeamToGussetConnectorType {				
				// Convert.ToInt32 on the enum yields its underlying integer, which matches the
				// keys in the dropdown list.
				get { return Convert.ToInt32(mConnection.FrontBeamToGussetConnectorType); }
				set {
					// The stored enum is cast to int for the comparison, so writing back the same
					// key raises no change notification.
					if ((int)mConnection.FrontBeamToGussetConnectorType == value) return;
					// The integer is cast straight to GussetConnectorType; the values offered to
					// the editor come from the list for ID 95.
					mConnection.FrontBeamToGussetConnectorType = (GussetConnectorType)value;
					this.NotifyPropertiesChanged();
				}
			}

            /// <summary>
            /// Offers only keys 2 and 3 for the connector type, each shown with a localized
            /// dropdown string.
            /// </summary>
            [PropertyValues( 95 )]
			public DisplayedKeyValuePair<int>[] FrontBeamToGussetConnectorTypeList {
				get {
					return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000003), new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000004) };
				}
            }

            /// <summary>
            /// The editor shows the connector type only while the connection reports ID 95 as
            /// active. The same IsActive pattern drives every IsVisible property below.
            /// </summary>
            [PropertyVisible( 95 )]
			public Boolean IsVisibleFrontBeamToGussetConnectorType {
				get { return mConnection.IsActive( 95 ); }
            }
 
 			/// <summary>
 			/// Holds a weld article name as a string; its choices come from
 			/// FrontBeamToGussetDirectlyWeldedWeldArticleContent through the shared ID 96.
 			/// </summary>
 			[Property( 96, "LABEL_MAR_00000070", typeof(AISCStrings), OrderIndex = 1, Html="FilletWeld", IsLeading = false )]
			public string FrontBeamToGussetDirectlyWeldedWeld {				
				get { return mConnection.FrontBeamToGussetDirectlyWeldedWeld; }
				set {
					if (mConnection.FrontBeamToGussetDirectlyWeldedWeld == value) return;
					mConnection.FrontBeamToGussetDirectlyWeldedWeld = value;
					this.NotifyPropertiesChanged();
				}
			}


            [PropertyVisible( 96 )]
			public Boolean IsVisibleFrontBeamToGussetDirectlyWeldedWeld {
				get { return mConnection.IsActive( 96 ); }
            }
 
 			/// <summary>
 			/// Integer weld setting passed straight through to the connection; the setter applies
 			/// no range check of its own.
 			/// </summary>
 			[Property( 97, "LABEL_SCR_000000C8", typeof(AISCStrings), OrderIndex = 2, Html="FilletWeld", IsLeading = false )]
			public Int32 FrontBeamToGussetDirectlyWeldedWeldD {				
				get { return mConnection.FrontBeamToGussetDirectlyWeldedWeldD; }
				set {
					if (mConnection.FrontBeamToGussetDirectlyWeldedWeldD == value) return;
					mConnection.FrontBeamToGussetDirectlyWeldedWeldD = value;
					this.NotifyPropertiesChanged();
				}
			}


            [PropertyVisible( 97 )]
			public Boolean IsVisibleFrontBeamToGussetDirectlyWeldedWeldD {
				get { return mConnection.IsActive( 97 ); }
            }
 
 			/// <summary>
 			/// A Quantity in the units library; the "5 in" specification string is attached to this
 			/// property for the editor.
 			/// </summary>
 			[Property( 98, "LABEL_SER_00000031", typeof(AISCStrings), OrderIndex = 3, Html="FilletWeld", IsLeading = false )]
			[QuantitySpecifications("5 in")]
			public Bentley.Structural.Units.Quantity FrontBeamToGussetDirectlyWeldedWeldLength {				
				get { return mConnection.FrontBeamToGussetDirectlyWeldedWeldLength; }
				set {
					// Quantity values are compared with that type's == operator before the write,
					// so an equal value does not trigger a notification.
					if (mConnection.FrontBeamToGussetDirectlyWeldedWeldLength == value) return;
					mConnection.FrontBeamToGussetDirectlyWeldedWeldLength = value;
					this.NotifyPropertiesChanged();
				}
			}


            [PropertyVisible( 98 )]
			public Boolean IsVisibleFrontBeamToGussetDirectlyWeldedWeldLength {
				get { return mConnection.IsActive( 98 ); }
            }
 
 			/// <summary>
 			/// Clearance quantity for the angles, grouped in the editor by OrderIndex 4 and
 			/// carrying a "0.1 in" specification.
 			/// </summary>
 			[Property( 99, "LABEL_MAR_00000076", typeof(AISCStrings), OrderIndex = 4, Html="GussetClearance", IsLeading = false )]
			[QuantitySpecifications("0.1 in")]
			public Bentley.Structural.Units.Quantity FrontBeamToGussetAngleClearance {				
				get { return mConnection.FrontBeamToGussetAngleClearance; }
				set {
					if (mConnection.FrontBeamToGussetAngleClearance == value) return;
					mConnection.FrontBeamToGussetAngleClearance = value;
					this.NotifyPropertiesChanged();
				}
			}


            [PropertyVisible( 99 )]
			public Boolean IsVisibleFrontBeamToGussetAngleClearance {
				get { return mConnection.IsActive( 99 ); }
            }
 
 			/// <summary>
 			/// Angle section name; valid choices come from the L-shape-filtered factory through ID
 			/// 100.
 			/// </summary>
 			[Property( 100, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 5, Html="AnglesG", IsLeading = false )]
			public string FrontBeamToGussetAngleSection {				
				get { return mConnection.FrontBeamToGussetAngleSection; }
				set {
					if (mConnection.FrontBeamToGussetAngleSection == value) return;
					mConnection.FrontBeamToGussetAngleSection = value;
					this.NotifyPropertiesChanged();
				}
			}


            [PropertyVisible( 100 )]
			public Boolean IsVisibleFrontBeamToGussetAngleSection {
				get { return mConnection.IsActive( 100 ); }
            }
 
 			/// <summary>
 			/// Angle material name, paired through ID 101 with the steel-only material list.
 			/// </summary>
 			[Property( 101, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 6, Html="Material", IsLeading = false )]
			public string FrontBeamToGussetAngleMaterial {				
				get { return mConnection.FrontBeamToGussetAngleMaterial; }
				set {
					if (mConnection.FrontBeamToGussetAngleMaterial == value) return;
					mConnection.FrontBeamToGussetAngleMaterial = value;
					this.NotifyPropertiesChanged();
				}
			}


            [PropertyVisible( 101 )]
			public Boolean IsVisibleFrontBeamToGussetAngleMaterial {
				get { return mConnection.IsActive( 101 ); }
            }
 
 			/// <summary>
 			/// Boolean inputs such as this one have no list or lookup method; only a value property
 			/// and a visibility flag share the ID.
 			/// </summary>
 			[Property( 102, "LABEL_SCR_000000C1", typeof(AISCStrings), OrderIndex = 7, Html="AnglesG", IsLeading = false )]
			public Boolean FrontBeamToGussetAngleShortLegOnBeam {				
				get { return mConnection.FrontBeamToGussetAngleShortLegOnBeam; }
				set {
					if (mConnection.FrontBeamToGussetAngleShortLegOnBeam == value) return;
					mConnection.FrontBeamToGussetAngleShortLegOnBeam = value;
					this.NotifyPropertiesChanged();
				}
			}


            [PropertyVisible( 102 )]
			public Boolean IsVisibleFrontBeamToGussetAngleShortLegOnBeam {
				get { return mConnection.IsActive( 102 ); }
            }
 
 			/// <summary>
 			/// Double-angle flag, passed straight through to the connection like the other
 			/// booleans.
 			/// </summary>
 			[Property( 103, "LABEL_MAR_00000029", typeof(AISCStrings), OrderIndex = 8, Html="AnglesG", IsLeading = false )]
			public Boolean FrontBeamToGussetIsDoubleAngle {				
				get { return mConnection.FrontBeamToGussetIsDoubleAngle; }
				set {
					if (mConnection.FrontBeamToGussetIsDoubleAngle == value) return;
					mConnection.FrontBeamToGussetIsDoubleAngle = value;
					this.NotifyPropertiesChanged();
				}
			}


            [PropertyVisible( 103 )]
			public Boolean IsVisibleFrontBeamToGussetIsDoubleAngle {
				get { return mConnection.IsActive( 103 ); }
            }
 
 			/// <summary>
 			/// Whether the angle is placed at the top; stored on the connection with the same
 			/// change-check-then-notify pattern.
 			/// </summary>
 			[Property( 104, "LABEL_MAR_00000022", typeof(AISCStrings), OrderIndex = 9, Html="AngleAboveGusset", IsLeading = false )]
			public Boolean FrontBeamToGussetAngleLocatedAtTop {				
				get { return mConnection.FrontBeamToGussetAngleLocatedAtTop; }
				set {
					if (mConnection.FrontBeamToGussetAngleLocatedAtTop == value) return;
					mConnection.FrontBeamToGussetAngleLocatedAtTop = value;
					this.NotifyPropertiesChanged();
				}
			}


            [PropertyVisible( 104 )]
			public Boolean IsVisibleFrontBeamToGussetAngleLocatedAtTop {
				get { return mConnection.IsActive( 104 ); }
            }
 
 			/// <summary>
 			/// Angle length quantity, carrying a "5.5 in" specification string.
 			/// </summary>
 			[Property( 105, "LABEL_SCR_000000EC", typeof(AISCStrings), OrderIndex = 10, Html="AnglesG", IsLeading = false )]
			[QuantitySpecifications("5.5 in")]
			public Bentley.Structural.Units.Quantity FrontBeamToGussetAngleLength {				
				get { return mConnection.FrontBeamToGussetAngleLength; }
				set {
					if (mConnection.FrontBeamToGussetAngleLength == value) return;
					mConnection.FrontBeamToGussetAngleLength = value;
					this.NotifyPropertiesChanged();
				}
			}


            [PropertyVisible( 105 )]
			public Boolean IsVisibleFrontBeamToGussetAngleLength {
				get { return mConnection.IsActive( 105 ); }
            }
 
 			/// <summary>
 			/// Like the connector type, a ConnectionTypes enum is exposed as Int32 so the editor
 			/// can use the key list for ID 106.
 			/// </summary>
 			[Property( 106, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 11, Html="boltedWelded", IsLeading = false )]
			public Int32 FrontBeamToGussetAngleBeamSideConnectionType {				
				get { return Convert.ToInt32(mConnection.FrontBeamToGussetAngleBeamSideConnectionType); }
				set {
					if ((int)mConnection.FrontBeamToGussetAngleBeamSideConnectionType == value) return;
					// The integer is cast directly to ConnectionTypes; the list for ID 106
					// supplies the keys the editor offers.
					mConnection.FrontBeamToGussetAngleBeamSideConnectionType = (ConnectionTypes)value;
					this.NotifyPropertiesChanged();
				}
			}

            /// <summary>
            /// Offers only keys 1 and 2 for the beam-side connection type, each with a localized
            /// label.
            /// </summary>
            [PropertyValues( 106 )]
			public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleBeamSideConnectionTypeList {
				get {
					return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E), new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F) };
				}
            }

            [PropertyVisible( 106 )]
			public Boolean IsVisibleFrontBeamToGussetAngleBeamSideConnectionType {
				get { return mConnection.IsActive( 106 ); }
            }
 
 			/// <summary>
 			/// Beam-side bolt article name; its choices come from the method bound to ID 107.
 			/// </summary>
 			[Property( 107, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 12, Html="Bolt", IsLeading = false )]
			public string FrontBeamToGussetAngleBeamSideBolts {				
				get { return mConnection.FrontBeamToGussetAngleBeamSideBolts; }
				set {
					if (mConnection.FrontBeamToGussetAngleBeamSideBolts == value) return;
					mConnection.FrontBeamToGussetAngleBeamSideBolts = value;
					this.NotifyPropertiesChanged();
				}
			}


            [PropertyVisible( 107 )]
			public Boolean IsVisibleFrontBeamToGussetAngleBeamSideBolts {
				get { return mConnection.IsActive( 107 ); }
            }
 
 			/// <summary>
 			/// Column count of the beam-side bolt group, stored as given with no bounds applied
 			/// here.
 			/// </summary>
 			[Property( 108, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 13, Html="BoltsGroup", IsLeading = false )]
			public Int32 FrontBeamToGussetAngleBeamSideBoltNcols {				
				get { return mConnection.FrontBeamToGussetAngleBeamSideBoltNcols; }
				set {
					if (mConnection.FrontBeamToGussetAngleBeamSideBoltNcols == value) return;
					mConnection.FrontBeamToGussetAngleBeamSideBoltNcols = value;
					this.NotifyPropertiesChanged();
				}
			}


            [PropertyVisible( 108 )]
			public Boolean IsVisibleFrontBeamToGussetAngleBeamSideBoltNcols {
				get { return mConnection.IsActive( 108 ); }
            }
 
 			/// <summary>
 			/// Row count of the beam-side bolt group, handled the same way as the column count.
 			/// </summary>
 			[Property( 109, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 14, Html="BoltsGroup", IsLeading = false )]
			public Int32 FrontBeamToGussetAngleBeamSideBoltNrows {				
				get { return mConnection.FrontBeamToGussetAngleBeamSideBoltNrows; }
				set {
					if (mConnection.FrontBeamToGussetAngleBeamSideBoltNrows == value) return;
					mConnection.FrontBeamToGussetAngleBeamSideBoltNrows = value;
					this.NotifyPropertiesChanged();
				}
			}


            [PropertyVisible( 109 )]
			public Boolean IsVisibleFrontBeamToGussetAngleBeamSideBoltNrows {
				get { return mConnection.IsActive( 109 ); }
            }
 
 			/// <summary>
 			/// Horizontal bolt spacing quantity for the beam-side group, carrying a "5.5 in"
 			/// specification string.
 			/// </summary>
 			[Property( 110, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 15, Html="BoltsGroup", IsLeading = false )]
			[QuantitySpecifications("5.5 in")]
			public Bentley.Structural.Units.Quantity FrontBeamToGussetAngleBeamSideBoltsSpaH {				
				get { return mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaH; }
				set {
					if (mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaH == value) return;
					mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaH = value;
					this.NotifyPropertiesChanged();
				}
			}

		}
	}
}
