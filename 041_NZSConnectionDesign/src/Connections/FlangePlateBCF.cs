/*
 * Holds the full input set of a flange-plate moment connection from a beam onto a column flange,
 * bolted or welded, and moves it between the editor, storage, the design joint and the analysis
 * model. Most inputs carry an integer ID from 1 to 88, which VariableName, HasError, IsActive,
 * AcquireData and ObtainEditionVariableData use to label, validate, enable, read back and edit
 * them. The constructor stores the database before AssignDefaultVariablesValue reads default
 * section, material, bolt and weld names from it. AssingData resolves those names through the same
 * database for a FlangePlateSimpleJoint, and AcquireData reads enabled values back after design.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using General.Core;
using General.DataRepository;


/*-----------------------------------------------------------------------------------------------------------------------
 * Bolted/Welded Flange plate Beam to column
 * ---------------------------------------------------------------------------------------------------------------------*/
namespace NZSConnectionDesign.Connections
{
    [Connection("Bentley.NZS.FlangePlateBCF", "FP", "FPlateBCF.html", "{9E0CB8B3-85D3-494C-9DAA-53E02A1E3B11}")]
    [NZSConnection("Moment", "BeamToColumnFlange", "Flange-plate")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamNZS))]
    [Design(typeof(FlangePlateSimpleJoint), typeof(DesignParametersNZS))]
    public partial class FlangePlateBCF : SteelConnectionElements.SteelConnection, IFlangePlateBCF
    {
        /// <summary>
        /// Database handle kept from the constructor. Defaults take their section, material, bolt
        /// and weld names from it, HasError checks that each name still resolves in it, and
        /// AssingData turns every stored name into the matching database object. All three depend
        /// on it being set before anything else runs.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Load spreadsheet for the connection. It has a private setter and is created once in the
        /// constructor, after the defaults, with the name Loads. Save, Load and CopySpreadsheetsTo
        /// each handle it apart from the scalar inputs. EqualData never compares it.
        /// </summary>
        [Descriptor]
        public LoadsStiffenerE Loads { get; private set; }

		/// <summary>
		/// Copies only the Loads spreadsheet into the target's own spreadsheet object. CopyDataTo
		/// calls it last, after every scalar input has been assigned, and the target's Loads is
		/// dereferenced, so the target must already have its spreadsheet.
		/// </summary>
		private void CopySpreadsheetsTo(IFlangePlateBCF Target)
		{
            Loads.CopyDataTo(Target.Loads);
	}
		/// <summary>
		/// Set the default values of all Variables
		/// </summary>
		private void AssignDefaultVariablesValue()
		{
            // Runs the base reset first so inherited inputs return to their defaults, then
            // overwrites every input declared for this connection. The call goes straight to the
            // base implementation, so the ResetToDefaults override further down, which calls back
            // into this method, does not recurse.
            base.ResetToDefaults();
            EdgeType = ElementEdgeType.Sheared;   // Default: Sheared
            ThreadsIncludedInShearPlane = true;   // Default: -Checked-
            WeldCategory = WeldingCategory.SP;   // Default: SP
            SeismicProvisions = false;   // Default: -UnChecked-
            CategoryOfMembers = MemberCategory.Category_2;   // Default: Category_2
            // Quantities are built from persistence strings holding a number and a unit, so every
            // default carries its own unit; the beam load starts at zero kilonewtons and the
            // lengths below in millimetres.
            CalculatedTotalLoadOnBeam = Quantity.ParsePersistenceString("0.00 kn");
            HasOppositeConnection = false;   // Default: -UnChecked-
            CenteredBeamMembers = false;   // Default: -UnChecked-
            // Name inputs take the name of the database's default entry rather than a fixed
            // string, so the starting section depends on the database given to the constructor.
            // HasError later checks that the name still resolves in that database.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // A 15 mm setback passes the setback rule in HasError, which accepts zero or more.
            Setback = Quantity.ParsePersistenceString("15 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.Top;   // Default: Top
            LeftBeamSection = mDatabase.Sections.DefaultI.Name;
            LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            // The default connector type is the welded connector plate, which with an opposite
            // connection enables both connector thickness, ID 17, and connector weld size, ID 18,
            // in IsActive.
            LeftBeamConnectorType = MomentConnectorTypes.WelderConnectorPlate;   // Default: WelderConnectorPlate
            LeftConnectorThickness = Quantity.ParsePersistenceString("16 mm");
            LeftConnectorWeldSize = Quantity.ParsePersistenceString("8 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportFlangePosition = BuiltUpIFlangePosition.Top;   // Default: Top
            ColumnEnd = false;   // Default: -UnChecked-
            // Used only when ColumnEnd is on: IsActive enables ID 23 only then, and HasError
            // requires it to be greater than zero.
            ColumnEndDistance = Quantity.ParsePersistenceString("200 mm");
            // Bolted is the starting connection type, so the bolt, hole and spacing inputs are
            // enabled from the start while the welded-only inputs such as IDs 34, 35, 42, 43, 46,
            // 47 and 54 stay off.
            BeamConnectionType = ConnectionTypes.Bolted;   // Default: Bolted
            FlangePlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateType = PlateComponentType.Plate;   // Default: Plate
            BoltsBeam = mDatabase.Bolts.Default.Name;
            FlangePlateDistToBeamEdge = Quantity.ParsePersistenceString("50 mm");
            BeamHoleType = HoleTypes.Standard;   // Default: StandardHoles
            BeamVertSlot = SlotDirection.Longitudinal;   // Default: Longitudinal
            // Two bolt rows per plate by default. With more than one row IsActive enables the
            // vertical spacing input, ID 33, so the 80 mm spacing below is in use from the start
            // for a bolted connection.
            FlangePlateBeamNrow = 2;
            FlangePlateBeamSpaH = Quantity.ParsePersistenceString("100 mm");
            FlangePlateBeamSpaV = Quantity.ParsePersistenceString("80 mm");
            // Top and bottom plates start at the same 380 mm length and 16 mm thickness but
            // different widths, 170 mm on top and 210 mm below; they are held as separate inputs
            // so either plate can be changed alone.
            TopFlangePlateLength = Quantity.ParsePersistenceString("380 mm");
            TopFlangePlateWidth = Quantity.ParsePersistenceString("170 mm");
            TopFlangePlateThickness = Quantity.ParsePersistenceString("16 mm");
            TopFlangePlateBeamLeV = Quantity.ParsePersistenceString("50 mm");
            TopFlangePlateBeamLeH = Quantity.ParsePersistenceString("50 mm");
            TopFlangePlateBeamHoleType = HoleTypes.Standard;   // Default: StandardHoles
            TopFlangePlateBeamVertSlot = SlotDirection.Longitudinal;   // Default: Longitudinal
            TopFlangePlateWeld = mDatabase.Welds.Default.Name;
            // Weld arrangement default; IsActive enables it, ID 42, only for welded beams.
            WeldsBeamArrangeF = FilletArrangeType.BothSides;   // Default: BothSides
            TopFlangePlateBeamWeldSize = Quantity.ParsePersistenceString("8 mm");
            TopFlangePlateWeldType = WeldTypeDraw.Fillet;   // Default: Fillet
            // Support weld sizes start smaller than the beam weld sizes, 6 mm against 8 mm, and
            // are enabled for fillet welds whatever the connection type.
            TopFlangePlateSupportWeldSize = Quantity.ParsePersistenceString("6 mm");
            BottomFlangePlateLength = Quantity.ParsePersistenceString("380 mm");
            BottomFlangePlateWidth = Quantity.ParsePersistenceString("210 mm");
            BottomFlangePlateThickness = Quantity.ParsePersistenceString("16 mm");
            BottomFlangePlateBeamLeV = Quantity.ParsePersistenceString("50 mm");
            BottomFlangePlateBeamLeH = Quantity.ParsePersistenceString("50 mm");
            BottomFlangePlateBeamHoleType = HoleTypes.Standard;   // Default: StandardHoles
            BottomFlangePlateBeamVertSlot = SlotDirection.Longitudinal;   // Default: Longitudinal
            BottomFlangePlateWeld = mDatabase.Welds.Default.Name;
            BottomFlangePlateBeamWeldSize = Quantity.ParsePersistenceString("8 mm");
            BottomFlangePlateWeldType = WeldTypeDraw.Fillet;   // Default: Fillet
            BottomFlangePlateSupportWeldSize = Quantity.ParsePersistenceString("6 mm");
            // With no transverse stiffener location, every stiffener input from ID 58 to 70 is
            // disabled in IsActive, so the stiffener values below are stored but neither compared
            // nor read back until a location is chosen.
            TransverseStiffenersLocation = TransverseStiffenerLocation.None;   // Default: None
            IsFullDepth = false;   // Default: -UnChecked-
            IsSloped = false;   // Default: -UnChecked-
            IsCapPlate = false;   // Default: -UnChecked-
            // Stiffener length is only used when stiffeners are not full depth, which is the
            // starting state here.
            Ls = Quantity.ParsePersistenceString("150 mm");
            Bs = Quantity.ParsePersistenceString("120 mm");
            CcLength = Quantity.ParsePersistenceString("25 mm");
            CcWidth = Quantity.ParsePersistenceString("25 mm");
            Ts = Quantity.ParsePersistenceString("10 mm");
            StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
            StiffenersPlateType = PlateComponentType.Plate;   // Default: Plate
            StiffenerWeldType = WeldTypeDraw.Fillet;   // Default: Fillet
            StiffenersWeld = mDatabase.Welds.Default.Name;
            StiffenersWeldSize = Quantity.ParsePersistenceString("3 mm");
            // Panel-zone type None disables every panel-zone input except the type itself, so the
            // doubler and diagonal values below stay dormant by default.
            WebPanelZoneStiffenersType = WebStiffenerType.None;   // Default: None
            DoublerLocation = WebDoublerLocation.SingleCenter;   // Default: CenteredColumnWeb
            WebStiffenerWidth = Quantity.ParsePersistenceString("75 mm");
            WebStiffenerTp = Quantity.ParsePersistenceString("10 mm");
            WebStiffenerCcLength = Quantity.ParsePersistenceString("25 mm");
            WebStiffenerCcWidth = Quantity.ParsePersistenceString("25 mm");
            DoublersFlush = false;   // Default: -UnChecked-
            DoublersExtensionLength = Quantity.ParsePersistenceString("75 mm");
            WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            WebStiffenerPlateType = PlateComponentType.Plate;   // Default: Plate
            WebStiffenerWeldType = WeldTypeDraw.Fillet;   // Default: Fillet
            WebStiffenerWeld = mDatabase.Welds.Default.Name;
            WebStiffenerWeldSize = Quantity.ParsePersistenceString("3 mm");
            WebStiffenerWebWeldType = WeldTypeDraw.Fillet;   // Default: Fillet
            WebStiffenerWebWeld = mDatabase.Welds.Default.Name;
            WebStiffenerWebWeldSize = Quantity.ParsePersistenceString("3 mm");
            // With full-length welding on, IsActive keeps the weld length input, ID 88, disabled;
            // turning this off enables the 100 mm length below for a diagonal stiffener with
            // fillet welds.
            WebShearStiffenerWeldedFullLength = true;   // Default: -Checked-
            WebStiffenerWeldLength = Quantity.ParsePersistenceString("100 mm");
        }

		/// <summary>
		/// Number of variable slots reported to the framework. The returned 89 is one more than the
		/// highest ID, 88, that VariableName, HasError and IsActive handle.
		/// </summary>
		protected override int GetDataCount()
		{
			return 89;
		}

		/// <summary>
    /// Get the name of a Variable
    /// </summary>
    /// <param name="ID">The index of the variable</param>
    /// <returns>The name of the variable</returns>
    protected override string VariableName(int ID)
    {
			// Maps a variable ID to its localized label from NZSStrings. Several IDs share one
			// label where the same kind of field repeats for another part; for example 37 and 49
			// both return the vertical-distance-to-bolts label for the top and bottom plates, so a
			// label alone does not identify the variable.
			switch (ID)
			{
			case 1:
				return NZSStrings.LABEL_CAR_00000001;   // Reference
			case 2:
				return NZSStrings.LABEL_CAR_00000002;   // Reference
			case 3:
				return NZSStrings.LABEL_CAR_00000004;   // Connection type
			case 4:
				return NZSStrings.LABEL_CAR_00000007;   // Description
			case 5:
				return NZSStrings.LABEL_CAR_000000CC;   // Loads
			case 6:
				return NZSStrings.LABEL_CAR_000000CD;   // Threads included in the shear plane
			case 7:
				return NZSStrings.LABEL_CAR_000000CE;   // Weld category
			case 8:
				return NZSStrings.LABEL_CAR_00000045;   // Beam category type
			case 9:
				return NZSStrings.LABEL_CAR_000000CF;   // Seismic Provisions
			case 10:
				return NZSStrings.LABEL_CAR_0000000A;   // Member section
			case 11:
				return NZSStrings.LABEL_CAR_0000000B;   // Material
			case 12:
				return NZSStrings.LABEL_CAR_0000000F;   // Setback
			case 13:
				return NZSStrings.LABEL_CAR_00000010;   // Flange position
			case 14:
				return NZSStrings.LABEL_CAR_0000005F;   // Calculated Total Load on Beam
			case 15:
				return NZSStrings.LABEL_CAR_0000001A;   // Section
			case 16:
				return NZSStrings.LABEL_CAR_000000D1;   // Material
			case 17:
				return NZSStrings.LABEL_CAR_00000101;   // Connector thickness
			case 18:
				return NZSStrings.LABEL_CAR_00000102;   // Weld size
			case 19:
				return NZSStrings.LABEL_CAR_00000015;   // Section
			case 20:
				return NZSStrings.LABEL_CAR_00000016;   // Material
			case 21:
				return NZSStrings.LABEL_CAR_00000018;   // Flange position
			case 22:
				return NZSStrings.LABEL_CAR_00000017;   // Column end
			case 23:
				return NZSStrings.LABEL_CAR_000000D3;   // Bolt distance from column end or stiffened plate end
			case 24:
				return NZSStrings.LABEL_CAR_00000103;   // Connection Type
			case 25:
				return NZSStrings.LABEL_CAR_00000104;   // Material
			case 26:
				return NZSStrings.LABEL_CAR_000000A7;   // Plate Type
			case 27:
				return NZSStrings.LABEL_CAR_00000021;   // Bolt
			case 28:
				return NZSStrings.LABEL_CAR_00000105;   // Distance to beam edge
			case 29:
				return NZSStrings.LABEL_CAR_00000028;   // Holes diameter
			case 30:
				return NZSStrings.LABEL_CAR_00000029;   // Holes oriented
			case 31:
				// IDs 31 to 33 are the bolt row count and the two spacings; IsActive enables the
				// vertical spacing only with more than one row.
				return NZSStrings.LABEL_CAR_00000106;   // N° bolts in a column
			case 32:
				return NZSStrings.LABEL_CAR_00000107;   // Horiz. column spacing
			case 33:
				return NZSStrings.LABEL_CAR_00000108;   // Vert. column spacing
			case 34:
				return NZSStrings.LABEL_CAR_00000109;   // Length
			case 35:
				return NZSStrings.LABEL_CAR_0000010A;   // Width
			case 36:
				return NZSStrings.LABEL_CAR_00000068;   // Thickness
			case 37:
				return NZSStrings.LABEL_CAR_0000010B;   // Vertical distance to bolts
			case 38:
				return NZSStrings.LABEL_CAR_0000010C;   // Horizontal distance to bolts
			case 39:
				return NZSStrings.LABEL_CAR_000000FA;   // Holes diameter
			case 40:
				return NZSStrings.LABEL_CAR_000000FB;   // Holes oriented
			case 41:
				return NZSStrings.LABEL_CAR_0000010D;   // Weld
			case 42:
				return NZSStrings.LABEL_CAR_0000010E;   // Welds arrange
			case 43:
				return NZSStrings.LABEL_CAR_0000010F;   // Beam Weld size
			case 44:
				return NZSStrings.LABEL_CAR_00000110;   // Weld type
			case 45:
				return NZSStrings.LABEL_CAR_00000111;   // Support weld size
			case 46:
				return NZSStrings.LABEL_CAR_00000112;   // Length
			case 47:
				return NZSStrings.LABEL_CAR_00000113;   // Width
			case 48:
				return NZSStrings.LABEL_CAR_00000114;   // Thickness
			case 49:
				return NZSStrings.LABEL_CAR_0000010B;   // Vertical distance to bolts
			case 50:
				return NZSStrings.LABEL_CAR_0000010C;   // Horizontal distance to bolts
			case 51:
				return NZSStrings.LABEL_CAR_000000FA;   // Holes diameter
			case 52:
				return NZSStrings.LABEL_CAR_000000FB;   // Holes oriented
			case 53:
				return NZSStrings.LABEL_CAR_0000010D;   // Weld
			case 54:
				return NZSStrings.LABEL_CAR_0000010F;   // Beam Weld size
			case 55:
				return NZSStrings.LABEL_CAR_00000110;   // Weld type
			case 56:
				return NZSStrings.LABEL_CAR_00000111;   // Support weld size
			case 57:
				// IDs 57 and 72 return the same label; by the AcquireData mapping they are the
				// transverse stiffener location and the doubler location.
				return NZSStrings.LABEL_CAR_000000D8;
			case 58:
				return NZSStrings.LABEL_CAR_000000D9;   // Full depth stiffeners
			case 59:
				return NZSStrings.LABEL_CAR_000000DA;   // Sloped opposite flange
			case 60:
				return NZSStrings.LABEL_CAR_000000DB;   // Cap stiffener plate
			case 61:
				return NZSStrings.LABEL_CAR_000000DC;   // Length
			case 62:
				return NZSStrings.LABEL_CAR_000000DD;   // Width
			case 63:
				return NZSStrings.LABEL_CAR_000000DE;   // Corner clips length
			case 64:
				return NZSStrings.LABEL_CAR_000000DF;   // Corner clips width
			case 65:
				return NZSStrings.LABEL_CAR_000000E0;   // Thickness
			case 66:
				return NZSStrings.LABEL_CAR_0000001A;   // Material
			case 67:
				return NZSStrings.LABEL_CAR_000000A7;   // Plate Type
			case 68:
				return NZSStrings.LABEL_CAR_00000075;   // Weld type
			case 69:
				return NZSStrings.LABEL_CAR_00000032;   // Weld
			case 70:
				return NZSStrings.LABEL_CAR_000000E1;   // Weld size
			case 71:
				return NZSStrings.LABEL_CAR_000000E2;   // Stiffeners position
			case 72:
				return NZSStrings.LABEL_CAR_000000D8;
			case 73:
				return NZSStrings.LABEL_CAR_000000E3;   // Width
			case 74:
				return NZSStrings.LABEL_CAR_000000E4;   // Thickness
			case 75:
				return NZSStrings.LABEL_CAR_000000DE;   // Corner clips length
			case 76:
				return NZSStrings.LABEL_CAR_000000DF;   // Corner clips width
			case 77:
				return NZSStrings.LABEL_CAR_000000E5;   // Flush with column flange
			case 78:
				return NZSStrings.LABEL_CAR_000000E6;   // Extension length (i1 + i2 )
			case 79:
				// Returns the same label as IDs 15 and 66; by HasError and AcquireData the input
				// behind ID 79 is the web stiffener material.
				return NZSStrings.LABEL_CAR_0000001A;
			case 80:
				return NZSStrings.LABEL_CAR_000000A7;   // Plate Type
			case 81:
				return NZSStrings.LABEL_CAR_000000E7;   // Stiffener weld type
			case 82:
				return NZSStrings.LABEL_CAR_00000032;   // Weld type
			case 83:
				return NZSStrings.LABEL_CAR_000000E1;   // Weld size
			case 84:
				return NZSStrings.LABEL_CAR_00000110;   // Weld type
			case 85:
				return NZSStrings.LABEL_CAR_000000E8;   // Stiffener weld in the web
			case 86:
				return NZSStrings.LABEL_CAR_000000E9;   // Weld size
			case 87:
				return NZSStrings.LABEL_CAR_000000EA;   // Weld full length
			case 88:
				return NZSStrings.LABEL_CAR_000000EB;   // Length
			// IDs outside 1 to 88, including 0, get an empty label rather than an exception.
			default:
				return string.Empty;
			}
		}

		/// <summary>
		/// Test if a specific Variable has an errors
		/// </summary>
		/// <param name="ID">The index of the Variable</param>
		/// <returns>
		/// null: don't has errors, otherwise the error code
		/// </returns>
		protected override int? HasError(int ID)
		{
			// Checks one variable and returns the code of the first rule it breaks, or null. Name
			// inputs run in a fixed order: code 0 for a blank or whitespace name, then 1 when the
			// database has no entry of that name, then a type code, 12 for a non-I section, 4 for
			// a material, 10 for a bolt, 9 for a weld. A blank name stops at 0 before the database
			// is queried.
			switch (ID)
			{
			// Beam section: a name the database does not know returns 1 and never reaches the
			// I-shape test, so code 12 means the section exists but has the wrong shape.
			case 10:
				//error 0
				if(string.IsNullOrWhiteSpace(BeamSection))
					return 0;
				//error 1
				if(mDatabase.Sections[BeamSection] == null)
					return 1;
				//error 12
				if(!MatchesShape(BeamSection, SectionShapes.I))
					return 12;
				// Passing every rule breaks out to the shared null return at the end.
				break;
			case 11:
				//error 0
				if(string.IsNullOrWhiteSpace(BeamPlateMaterial))
					return 0;
				//error 1
				if(mDatabase.Materials[BeamPlateMaterial] == null)
					return 1;
				//error 4
				if(!ValidMaterial(BeamPlateMaterial))
					return 4;
				break;
			// Setback is the only length here allowed to be zero. Written as not greater-or-equal
			// rather than less-than, so a NaN value also fails and returns 7: for example 0 mm
			// passes, minus 5 mm and NaN both return 7.
			case 12:
				//error 7
				if(!(Setback.ToDouble() >= 0))
					return 7;
				break;
			// Flange position reports code 2 whenever the beam section is not I-shaped; the
			// position value itself is not examined, so changing the beam section can raise or
			// clear this error.
			case 13:
				//error 2
				if(!MatchesShape(BeamSection, SectionShapes.I))
					return 2;
				break;
			case 14:
				//error 0
				if(string.IsNullOrWhiteSpace(LeftBeamSection))
					return 0;
				//error 1
				if(mDatabase.Sections[LeftBeamSection] == null)
					return 1;
				//error 12
				if(!MatchesShape(LeftBeamSection, SectionShapes.I))
					return 12;
				break;
			case 15:
				//error 0
				if(string.IsNullOrWhiteSpace(LeftBeamMaterial))
					return 0;
				//error 1
				if(mDatabase.Materials[LeftBeamMaterial] == null)
					return 1;
				//error 4
				if(!ValidMaterial(LeftBeamMaterial))
					return 4;
				break;
			// Positive-only lengths use the negated greater-than test, so zero, negative and NaN
			// all return 5; a 0 mm connector thickness fails while 0.1 mm passes.
			case 17:
				//error 5
				if(!(LeftConnectorThickness.ToDouble() > 0))
					return 5;
				break;
			case 18:
				//error 5
				if(!(LeftConnectorWeldSize.ToDouble() > 0))
					return 5;
				break;
			// Support section follows the same three-step name check as the beam sections, ending
			// with code 12 for a section that is not I-shaped.
			case 19:
				//error 0
				if(string.IsNullOrWhiteSpace(SupportSection))
					return 0;
				//error 1
				if(mDatabase.Sections[SupportSection] == null)
					return 1;
				//error 12
				if(!MatchesShape(SupportSection, SectionShapes.I))
					return 12;
				break;
			case 20:
				//error 0
				if(string.IsNullOrWhiteSpace(SupportPlateMaterial))
					return 0;
				//error 1
				if(mDatabase.Materials[SupportPlateMaterial] == null)
					return 1;
				//error 4
				if(!ValidMaterial(SupportPlateMaterial))
					return 4;
				break;
			// Checked even when ColumnEnd is off; HasError does not consult IsActive, so a zero
			// end distance reports 5 whether or not the input is enabled.
			case 23:
				//error 5
				if(!(ColumnEndDistance.ToDouble() > 0))
					return 5;
				break;
			case 25:
				//error 0
				if(string.IsNullOrWhiteSpace(FlangePlateMaterial))
					return 0;
				//error 1
				if(mDatabase.Materials[FlangePlateMaterial] == null)
					return 1;
				//error 4
				if(!ValidMaterial(FlangePlateMaterial))
					return 4;
				break;
			// Bolt check mirrors the name checks above, with 10 as the final code when ValidBolt
			// rejects the bolt.
			case 27:
				//error 0
				if(string.IsNullOrWhiteSpace(BoltsBeam))
					return 0;
				//error 1
				if(mDatabase.Bolts[BoltsBeam] == null)
					return 1;
				//error 10
				if(!ValidBolt(BoltsBeam))
					return 10;
				break;
			case 28:
				//error 5
				if(!(FlangePlateDistToBeamEdge.ToDouble() > 0))
					return 5;
				break;
			// Row count is an int, so only zero or negative counts fail; any positive count, even
			// one row, passes.
			case 31:
				//error 5
				if(!(FlangePlateBeamNrow > 0))
					return 5;
				break;
			case 32:
				//error 5
				if(!(FlangePlateBeamSpaH.ToDouble() > 0))
					return 5;
				break;
			case 33:
				//error 5
				if(!(FlangePlateBeamSpaV.ToDouble() > 0))
					return 5;
				break;
			// Plate length, width, thickness and edge distances, IDs 34 to 38 and 46 to 50, each
			// need a value greater than zero and all report code 5.
			case 34:
				//error 5
				if(!(TopFlangePlateLength.ToDouble() > 0))
					return 5;
				break;
			case 35:
				//error 5
				if(!(TopFlangePlateWidth.ToDouble() > 0))
					return 5;
				break;
			case 36:
				//error 5
				if(!(TopFlangePlateThickness.ToDouble() > 0))
					return 5;
				break;
			case 37:
				//error 5
				if(!(TopFlangePlateBeamLeV.ToDouble() > 0))
					return 5;
				break;
			case 38:
				//error 5
				if(!(TopFlangePlateBeamLeH.ToDouble() > 0))
					return 5;
				break;
			// Weld names follow the same 0 then 1 ordering and end with code 9 from ValidWelds;
			// IDs 53, 69, 82 and 85 repeat this for the other welds.
			case 41:
				//error 0
				if(string.IsNullOrWhiteSpace(TopFlangePlateWeld))
					return 0;
				//error 1
				if(mDatabase.Welds[TopFlangePlateWeld] == null)
					return 1;
				//error 9
				if(!ValidWelds(TopFlangePlateWeld))
					return 9;
				break;
			// Weld sizes must be above zero; the type of weld is not considered here.
			case 43:
				//error 5
				if(!(TopFlangePlateBeamWeldSize.ToDouble() > 0))
					return 5;
				break;
			case 45:
				//error 5
				if(!(TopFlangePlateSupportWeldSize.ToDouble() > 0))
					return 5;
				break;
			case 46:
				//error 5
				if(!(BottomFlangePlateLength.ToDouble() > 0))
					return 5;
				break;
			case 47:
				//error 5
				if(!(BottomFlangePlateWidth.ToDouble() > 0))
					return 5;
				break;
			case 48:
				//error 5
				if(!(BottomFlangePlateThickness.ToDouble() > 0))
					return 5;
				break;
			case 49:
				//error 5
				if(!(BottomFlangePlateBeamLeV.ToDouble() > 0))
					return 5;
				break;
			case 50:
				//error 5
				if(!(BottomFlangePlateBeamLeH.ToDouble() > 0))
					return 5;
				break;
			case 53:
				//error 0
				if(string.IsNullOrWhiteSpace(BottomFlangePlateWeld))
					return 0;
				//error 1
				if(mDatabase.Welds[BottomFlangePlateWeld] == null)
					return 1;
				//error 9
				if(!ValidWelds(BottomFlangePlateWeld))
					return 9;
				break;
			case 54:
				//error 5
				if(!(BottomFlangePlateBeamWeldSize.ToDouble() > 0))
					return 5;
				break;
			case 56:
				//error 5
				if(!(BottomFlangePlateSupportWeldSize.ToDouble() > 0))
					return 5;
				break;
			// Stiffener plate dimensions 61 to 65 are checked whether or not any stiffener is
			// selected, so a zero length is reported even while the location is None.
			case 61:
				//error 5
				if(!(Ls.ToDouble() > 0))
					return 5;
				break;
			case 62:
				//error 5
				if(!(Bs.ToDouble() > 0))
					return 5;
				break;
			case 63:
				//error 5
				if(!(CcLength.ToDouble() > 0))
					return 5;
				break;
			case 64:
				//error 5
				if(!(CcWidth.ToDouble() > 0))
					return 5;
				break;
			case 65:
				//error 5
				if(!(Ts.ToDouble() > 0))
					return 5;
				break;
			// Stiffener material uses the same name order as the other materials: blank, then
			// unknown, then ValidMaterial.
			case 66:
				//error 0
				if(string.IsNullOrWhiteSpace(StiffenersMaterial))
					return 0;
				//error 1
				if(mDatabase.Materials[StiffenersMaterial] == null)
					return 1;
				//error 4
				if(!ValidMaterial(StiffenersMaterial))
					return 4;
				break;
			case 69:
				//error 0
				if(string.IsNullOrWhiteSpace(StiffenersWeld))
					return 0;
				//error 1
				if(mDatabase.Welds[StiffenersWeld] == null)
					return 1;
				//error 9
				if(!ValidWelds(StiffenersWeld))
					return 9;
				break;
			case 70:
				//error 5
				if(!(StiffenersWeldSize.ToDouble() > 0))
					return 5;
				break;
			case 73:
				//error 5
				if(!(WebStiffenerWidth.ToDouble() > 0))
					return 5;
				break;
			case 74:
				//error 5
				if(!(WebStiffenerTp.ToDouble() > 0))
					return 5;
				break;
			case 75:
				//error 5
				if(!(WebStiffenerCcLength.ToDouble() > 0))
					return 5;
				break;
			case 76:
				//error 5
				if(!(WebStiffenerCcWidth.ToDouble() > 0))
					return 5;
				break;
			// Doubler extension length must be greater than zero even though IsActive enables it
			// only for non-flush doublers.
			case 78:
				//error 5
				if(!(DoublersExtensionLength.ToDouble() > 0))
					return 5;
				break;
			case 79:
				//error 0
				if(string.IsNullOrWhiteSpace(WebStiffenerMaterial))
					return 0;
				//error 1
				if(mDatabase.Materials[WebStiffenerMaterial] == null)
					return 1;
				//error 4
				if(!ValidMaterial(WebStiffenerMaterial))
					return 4;
				break;
			case 82:
				//error 0
				if(string.IsNullOrWhiteSpace(WebStiffenerWeld))
					return 0;
				//error 1
				if(mDatabase.Welds[WebStiffenerWeld] == null)
					return 1;
				//error 9
				if(!ValidWelds(WebStiffenerWeld))
					return 9;
				break;
			case 83:
				//error 5
				if(!(WebStiffenerWeldSize.ToDouble() > 0))
					return 5;
				break;
			case 85:
				//error 0
				if(string.IsNullOrWhiteSpace(WebStiffenerWebWeld))
					return 0;
				//error 1
				if(mDatabase.Welds[WebStiffenerWebWeld] == null)
					return 1;
				//error 9
				if(!ValidWelds(WebStiffenerWebWeld))
					return 9;
				break;
			case 86:
				//error 5
				if(!(WebStiffenerWebWeldSize.ToDouble() > 0))
					return 5;
				break;
			// Last rule: the diagonal stiffener weld length must be greater than zero.
			case 88:
				//error 5
				if(!(WebStiffenerWeldLength.ToDouble() > 0))
					return 5;
				break;
			}
			// Reached for IDs without a rule, such as enum and boolean inputs, and for values that
			// pass every check.
			return null;
		}
    /// <summary>
    /// Initializes a new instance of the <see cref="FlangePlateBCF" /> class.
    /// </summary>
    /// <param name="ID">Specify the ID</param>
    /// <param name="Database">Specify the database reference</param>
    public FlangePlateBCF(Guid ID, IConnectionDatabase Database)
        : base(ID, Database)
    {
      // Must be assigned before the defaults run, since AssignDefaultVariablesValue reads every
      // default name through mDatabase.
      mDatabase = Database;

      // Loads is still null during this call, so the defaults touch only scalar inputs; the
      // spreadsheet is created right after.
      AssignDefaultVariablesValue();

      //Loads Spreadsheet Init
      Loads = new LoadsStiffenerE("Loads");
    }

    /// <summary>
    /// Copy this connection data to another connection, the target must be the same type of connection
    /// </summary>
    /// <param name="Target">The connection destination of the copy</param>
    public override void CopyDataTo(IConnection Target)
    {
      base.CopyDataTo(Target);
      // Target is expected to implement IFlangePlateBCF, as the summary requires; the cast result
      // is dereferenced directly below.
      IFlangePlateBCF Connection = Target as IFlangePlateBCF;

      // Every input is copied regardless of IsActive, unlike EqualData and AcquireData, so
      // disabled values travel with the copy as well; Quantity values are assigned as they are.
      Connection.EdgeType = EdgeType;
      Connection.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
      Connection.WeldCategory = WeldCategory;
      Connection.SeismicProvisions = SeismicProvisions;
      Connection.CategoryOfMembers = CategoryOfMembers;
      Connection.CalculatedTotalLoadOnBeam = CalculatedTotalLoadOnBeam;
      Connection.HasOppositeConnection = HasOppositeConnection;
      Connection.CenteredBeamMembers = CenteredBeamMembers;
      Connection.BeamSection = BeamSection;
      Connection.BeamPlateMaterial = BeamPlateMaterial;
      Connection.Setback = Setback;
      Connection.BeamFlangePosition = BeamFlangePosition;
      Connection.LeftBeamSection = LeftBeamSection;
      Connection.LeftBeamMaterial = LeftBeamMaterial;
      Connection.LeftBeamConnectorType = LeftBeamConnectorType;
      Connection.LeftConnectorThickness = LeftConnectorThickness;
      Connection.LeftConnectorWeldSize = LeftConnectorWeldSize;
      Connection.SupportSection = SupportSection;
      Connection.SupportPlateMaterial = SupportPlateMaterial;
      Connection.SupportFlangePosition = SupportFlangePosition;
      Connection.ColumnEnd = ColumnEnd;
      Connection.ColumnEndDistance = ColumnEndDistance;
      Connection.BeamConnectionType = BeamConnectionType;
      Connection.FlangePlateMaterial = FlangePlateMaterial;
      Connection.PlateType = PlateType;
      Connection.BoltsBeam = BoltsBeam;
      Connection.FlangePlateDistToBeamEdge = FlangePlateDistToBeamEdge;
      Connection.BeamHoleType = BeamHoleType;
      Connection.BeamVertSlot = BeamVertSlot;
      Connection.FlangePlateBeamNrow = FlangePlateBeamNrow;
      Connection.FlangePlateBeamSpaH = FlangePlateBeamSpaH;
      Connection.FlangePlateBeamSpaV = FlangePlateBeamSpaV;
      Connection.TopFlangePlateLength = TopFlangePlateLength;
      Connection.TopFlangePlateWidth = TopFlangePlateWidth;
      Connection.TopFlangePlateThickness = TopFlangePlateThickness;
      Connection.TopFlangePlateBeamLeV = TopFlangePlateBeamLeV;
      Connection.TopFlangePlateBeamLeH = TopFlangePlateBeamLeH;
      Connection.TopFlangePlateBeamHoleType = TopFlangePlateBeamHoleType;
      Connection.TopFlangePlateBeamVertSlot = TopFlangePlateBeamVertSlot;
      Connection.TopFlangePlateWeld = TopFlangePlateWeld;
      Connection.WeldsBeamArrangeF = WeldsBeamArrangeF;
      Connection.TopFlangePlateBeamWeldSize = TopFlangePlateBeamWeldSize;
      Connection.TopFlangePlateWeldType = TopFlangePlateWeldType;
      Connection.TopFlangePlateSupportWeldSize = TopFlangePlateSupportWeldSize;
      Connection.BottomFlangePlateLength = BottomFlangePlateLength;
      Connection.BottomFlangePlateWidth = BottomFlangePlateWidth;
      Connection.BottomFlangePlateThickness = BottomFlangePlateThickness;
      Connection.BottomFlangePlateBeamLeV = BottomFlangePlateBeamLeV;
      Connection.BottomFlangePlateBeamLeH = BottomFlangePlateBeamLeH;
      Connection.BottomFlangePlateBeamHoleType = BottomFlangePlateBeamHoleType;
      Connection.BottomFlangePlateBeamVertSlot = BottomFlangePlateBeamVertSlot;
      Connection.BottomFlangePlateWeld = BottomFlangePlateWeld;
      Connection.BottomFlangePlateBeamWeldSize = BottomFlangePlateBeamWeldSize;
      Connection.BottomFlangePlateWeldType = BottomFlangePlateWeldType;
      Connection.BottomFlangePlateSupportWeldSize = BottomFlangePlateSupportWeldSize;
      Connection.TransverseStiffenersLocation = TransverseStiffenersLocation;
      Connection.IsFullDepth = IsFullDepth;
      Connection.IsSloped = IsSloped;
      Connection.IsCapPlate = IsCapPlate;
      Connection.Ls = Ls;
      Connection.Bs = Bs;
      Connection.CcLength = CcLength;
      Connection.CcWidth = CcWidth;
      Connection.Ts = Ts;
      Connection.StiffenersMaterial = StiffenersMaterial;
      Connection.StiffenersPlateType = StiffenersPlateType;
      Connection.StiffenerWeldType = StiffenerWeldType;
      Connection.StiffenersWeld = StiffenersWeld;
      Connection.StiffenersWeldSize = StiffenersWeldSize;
      Connection.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
      Connection.DoublerLocation = DoublerLocation;
      Connection.WebStiffenerWidth = WebStiffenerWidth;
      Connection.WebStiffenerTp = WebStiffenerTp;
      Connection.WebStiffenerCcLength = WebStiffenerCcLength;
      Connection.WebStiffenerCcWidth = WebStiffenerCcWidth;
      Connection.DoublersFlush = DoublersFlush;
      Connection.DoublersExtensionLength = DoublersExtensionLength;
      Connection.WebStiffenerMaterial = WebStiffenerMaterial;
      Connection.WebStiffenerPlateType = WebStiffenerPlateType;
      Connection.WebStiffenerWeldType = WebStiffenerWeldType;
      Connection.WebStiffenerWeld = WebStiffenerWeld;
      Connection.WebStiffenerWeldSize = WebStiffenerWeldSize;
      Connection.WebStiffenerWebWeldType = WebStiffenerWebWeldType;
      Connection.WebStiffenerWebWeld = WebStiffenerWebWeld;
      Connection.WebStiffenerWebWeldSize = WebStiffenerWebWeldSize;
      Connection.WebShearStiffenerWeldedFullLength = WebShearStiffenerWeldedFullLength;
      Connection.WebStiffenerWeldLength = WebStiffenerWeldLength;
      // Spreadsheet copy comes last, after all scalar inputs.
      CopySpreadsheetsTo(Connection);
    }

    /// <summary>
    ///  Check if the specified variable it's active in the program.
    /// </summary>
    /// <param name="ID">The index of the variable</param>
    /// <returns>True if it's active</returns>
    public override bool IsActive(int ID)
    {
      // Decides whether an input is enabled from the current values of other inputs; IDs not
      // listed fall to the base class. EqualData and AcquireData both call this, so changing a
      // condition here changes which inputs are compared and which are read back after design.
      switch (ID)
      {
        // IDs 2 and 3 depend only on the beam being bolted; for a welded beam both are off.
        case 2:
          return BeamConnectionType == ConnectionTypes.Bolted;   //  BeamConnectionType[1](BOLTED)
        case 3:
          return BeamConnectionType == ConnectionTypes.Bolted;   //  BeamConnectionType[1](BOLTED)
        case 6:
          // ID 6 is enabled only while seismic provisions are on.
          return SeismicProvisions == true;   //  SeismicProvisions[-Checked-]
        case 7:
          // Enabled only when seismic provisions are off and an opposite connection exists; with
          // seismic on it is false whatever HasOppositeConnection holds.
          return SeismicProvisions == false && HasOppositeConnection == true;   //  SeismicProvisions[-UnChecked-] and  HasOppositeConnection[-Checked-]
        case 9:
          // IDs 9 and 14 to 16 all follow the opposite-connection flag alone.
          return HasOppositeConnection == true;   //  HasOppositeConnection[-Checked-]
        // ID 13 is never enabled, so AcquireData never reads the beam flange position back from
        // the design joint and EqualData never compares it.
        case 13:
          return false;
        case 14:
          return HasOppositeConnection == true;   //  HasOppositeConnection[-Checked-]
        case 15:
          return HasOppositeConnection == true;   //  HasOppositeConnection[-Checked-]
        case 16:
          return HasOppositeConnection == true;   //  HasOppositeConnection[-Checked-]
        case 17:
          // Connector thickness needs an opposite beam with any connector type except Nothing; the
          // weld size below needs the welded connector plate type specifically.
          return HasOppositeConnection == true && LeftBeamConnectorType != MomentConnectorTypes.Nothing;   //  HasOppositeConnection[-Checked-] and not  LeftBeamConnectorType(Nothing)
        case 18:
          return HasOppositeConnection == true && LeftBeamConnectorType == MomentConnectorTypes.WelderConnectorPlate;   //  HasOppositeConnection[-Checked-] and  LeftBeamConnectorType[1](WelderConnectorPlate)
        case 21:
          return MatchesShape(SupportSection, SectionShapes.I) && IsBuiltUpSectionSymmetric(SupportSection) == false;  //  SupportSection is I shape with unsymmetric flanges
        case 23:
          return ColumnEnd == true;   //  ColumnEnd[-Checked-]
        // Bolt, edge distance and hole type, IDs 27 to 29, are enabled only for a bolted beam.
        case 27:
          return BeamConnectionType == ConnectionTypes.Bolted;   //  BeamConnectionType[1](BOLTED)
        case 28:
          return BeamConnectionType == ConnectionTypes.Bolted;   //  BeamConnectionType[1](BOLTED)
        case 29:
          return BeamConnectionType == ConnectionTypes.Bolted;   //  BeamConnectionType[1](BOLTED)
        case 30:
          // Slot orientation applies only to slotted or oversize holes on a bolted beam; standard
          // holes, the default, leave it off.
          return BeamConnectionType == ConnectionTypes.Bolted && (BeamHoleType == HoleTypes.Slotted || BeamHoleType == HoleTypes.Oversize);   //  BeamConnectionType[1](BOLTED) and (  BeamHoleType[2](Slotted) or  BeamHoleType[3](OversizedHoles))
        case 31:
          return BeamConnectionType == ConnectionTypes.Bolted;   //  BeamConnectionType[1](BOLTED)
        case 32:
          return BeamConnectionType == ConnectionTypes.Bolted;   //  BeamConnectionType[1](BOLTED)
        case 33:
          // Worked case: bolted with the default two rows gives true; bolted with one row gives
          // false, and a welded beam gives false whatever the row count.
          return BeamConnectionType == ConnectionTypes.Bolted && FlangePlateBeamNrow > 1;   //  BeamConnectionType[1](BOLTED) and  FlangePlateBeamNrow > 1
        case 34:
          // Top plate length and width, IDs 34 and 35, are enabled only for welded beams;
          // thickness, ID 36, has no case here and goes to the base class.
          return BeamConnectionType == ConnectionTypes.Welded;   //  BeamConnectionType[2](SMAW)
        case 35:
          return BeamConnectionType == ConnectionTypes.Welded;   //  BeamConnectionType[2](SMAW)
        case 37:
          return BeamConnectionType == ConnectionTypes.Bolted;   //  BeamConnectionType[1](BOLTED)
        case 38:
          return BeamConnectionType == ConnectionTypes.Bolted;   //  BeamConnectionType[1](BOLTED)
        case 39:
          return BeamConnectionType == ConnectionTypes.Bolted;   //  BeamConnectionType[1](BOLTED)
        case 40:
          // Same rule as ID 30 but read from the top plate's own hole type, so top and bottom
          // plates can differ.
          return BeamConnectionType == ConnectionTypes.Bolted && (TopFlangePlateBeamHoleType == HoleTypes.Slotted || TopFlangePlateBeamHoleType == HoleTypes.Oversize);   //  BeamConnectionType[1](BOLTED) and (  TopFlangePlateBeamHoleType[2](Slotted) or  TopFlangePlateBeamHoleType[3](OversizedHoles))
        case 42:
          return BeamConnectionType == ConnectionTypes.Welded;   //  BeamConnectionType[2](SMAW)
        case 43:
          return BeamConnectionType == ConnectionTypes.Welded;   //  BeamConnectionType[2](SMAW)
        case 45:
          // Support weld size follows the weld type alone, not the connection type; it is enabled
          // only for fillet welds.
          return TopFlangePlateWeldType == WeldTypeDraw.Fillet;   //  TopFlangePlateWeldType[WeldTypeDraw.Fillet]
        case 46:
          return BeamConnectionType == ConnectionTypes.Welded;   //  BeamConnectionType[2](SMAW)
        case 47:
          return BeamConnectionType == ConnectionTypes.Welded;   //  BeamConnectionType[2](SMAW)
        case 49:
          return BeamConnectionType == ConnectionTypes.Bolted;   //  BeamConnectionType[1](BOLTED)
        case 50:
          return BeamConnectionType == ConnectionTypes.Bolted;   //  BeamConnectionType[1](BOLTED)
        case 51:
          return BeamConnectionType == ConnectionTypes.Bolted;   //  BeamConnectionType[1](BOLTED)
        case 52:
          // Bottom plate slot orientation mirrors the top plate rule, using the bottom plate's own
          // hole type.
          return BeamConnectionType == ConnectionTypes.Bolted && (BottomFlangePlateBeamHoleType == HoleTypes.Slotted || BottomFlangePlateBeamHoleType == HoleTypes.Oversize);   //  BeamConnectionType[1](BOLTED) and (  BottomFlangePlateBeamHoleType[2](Slotted) or  BottomFlangePlateBeamHoleType[3](OversizedHoles))
        case 54:
          return BeamConnectionType == ConnectionTypes.Welded;   //  BeamConnectionType[2](SMAW)
        case 56:
          return BottomFlangePlateWeldType == WeldTypeDraw.Fillet;   //  BottomFlangePlateWeldType[WeldTypeDraw.Fillet]
        case 57:
          // Transverse stiffener location is offered only for an I-shaped support; every other
          // stiffener ID from 58 to 70 then also requires a location other than None.
          return MatchesShape(SupportSection, SectionShapes.I);  //  SupportSection is I shape
        case 58:
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None;   //  TransverseStiffenersLocation[TransverseStiffenerLocation.None]
        case 59:
          // Sloped option needs stiffeners, an opposite connection and full depth all at once; any
          // one missing disables it.
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None && HasOppositeConnection == true && IsFullDepth == true;   //  TransverseStiffenersLocation[TransverseStiffenerLocation.None] and  HasOppositeConnection[-Checked-] and  IsFullDepth[-Checked-]
        case 60:
          // Cap plate needs stiffeners, full depth and the column end; with ColumnEnd off it is
          // disabled even for full-depth stiffeners.
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None && IsFullDepth == true && ColumnEnd == true;   //  TransverseStiffenersLocation[TransverseStiffenerLocation.None] and  IsFullDepth[-Checked-] and  ColumnEnd[-Checked-]
        case 61:
          // Stiffener length is entered only when stiffeners are not full depth; once IsFullDepth
          // is on, Ls is neither compared nor read back.
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None && IsFullDepth == false;   //  TransverseStiffenersLocation[TransverseStiffenerLocation.None] and  IsFullDepth[-UnChecked-]
        case 62:
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None;   //  TransverseStiffenersLocation[TransverseStiffenerLocation.None]
        case 63:
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None;   //  TransverseStiffenersLocation[TransverseStiffenerLocation.None]
        case 64:
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None;   //  TransverseStiffenersLocation[TransverseStiffenerLocation.None]
        case 65:
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None;   //  TransverseStiffenersLocation[TransverseStiffenerLocation.None]
        case 66:
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None;   //  TransverseStiffenersLocation[TransverseStiffenerLocation.None]
        case 67:
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None;   //  TransverseStiffenersLocation[TransverseStiffenerLocation.None]
        case 68:
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None;   //  TransverseStiffenersLocation[TransverseStiffenerLocation.None]
        case 69:
          // Stiffener weld name and size, IDs 69 and 70, are enabled only for a fillet stiffener
          // weld.
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.Fillet;   //  TransverseStiffenersLocation[TransverseStiffenerLocation.None] and  StiffenerWeldType[WeldTypeDraw.Fillet]
        case 70:
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.Fillet;   //  TransverseStiffenersLocation[TransverseStiffenerLocation.None] and  StiffenerWeldType[WeldTypeDraw.Fillet]
        case 71:
          return MatchesShape(SupportSection, SectionShapes.I);  //  SupportSection is I shape
        case 72:
          // Panel-zone inputs from 72 to 88 all need an I-shaped support, then a particular
          // panel-zone type: Doubler, Diagonal, or any type other than None.
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;   //  SupportSection is I shape and  WebPanelZoneStiffenersType[WebStiffenerType.Doubler]
        case 73:
          // Width and corner clips, IDs 73, 75 and 76, belong to the diagonal stiffener only.
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;   //  SupportSection is I shape and  WebPanelZoneStiffenersType[WebStiffenerType.Diagonal]
        case 74:
          // Thickness, material, plate type and weld type, IDs 74 and 79 to 81, apply to any
          // panel-zone type except None.
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;   //  SupportSection is I shape and  WebPanelZoneStiffenersType[WebStiffenerType.None]
        case 75:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;   //  SupportSection is I shape and  WebPanelZoneStiffenersType[WebStiffenerType.Diagonal]
        case 76:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;   //  SupportSection is I shape and  WebPanelZoneStiffenersType[WebStiffenerType.Diagonal]
        case 77:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;   //  SupportSection is I shape and  WebPanelZoneStiffenersType[WebStiffenerType.Doubler]
        case 78:
          // Extension length applies only to doublers that are not flush with the column flange.
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler && DoublersFlush == false;   //  SupportSection is I shape and  WebPanelZoneStiffenersType[WebStiffenerType.Doubler] and  DoublersFlush[-UnChecked-]
        case 79:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;   //  SupportSection is I shape and  WebPanelZoneStiffenersType[WebStiffenerType.None]
        case 80:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;   //  SupportSection is I shape and  WebPanelZoneStiffenersType[WebStiffenerType.None]
        case 81:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;   //  SupportSection is I shape and  WebPanelZoneStiffenersType[WebStiffenerType.None]
        case 82:
          // Weld name and size, IDs 82 and 83, need a fillet weld on top of any panel-zone type
          // other than None.
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None && WebStiffenerWeldType == WeldTypeDraw.Fillet;   //  SupportSection is I shape and  WebPanelZoneStiffenersType[WebStiffenerType.None] and  WebStiffenerWeldType[WeldTypeDraw.Fillet]
        case 83:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None && WebStiffenerWeldType == WeldTypeDraw.Fillet;   //  SupportSection is I shape and  WebPanelZoneStiffenersType[WebStiffenerType.None] and  WebStiffenerWeldType[WeldTypeDraw.Fillet]
        case 84:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;   //  SupportSection is I shape and  WebPanelZoneStiffenersType[WebStiffenerType.Doubler]
        case 85:
          // Web weld inputs, IDs 85 and 86, belong to doublers with a fillet web weld.
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler && WebStiffenerWebWeldType == WeldTypeDraw.Fillet;   //  SupportSection is I shape and  WebPanelZoneStiffenersType[WebStiffenerType.Doubler] and  WebStiffenerWebWeldType[WeldTypeDraw.Fillet]
        case 86:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler && WebStiffenerWebWeldType == WeldTypeDraw.Fillet;   //  SupportSection is I shape and  WebPanelZoneStiffenersType[WebStiffenerType.Doubler] and  WebStiffenerWebWeldType[WeldTypeDraw.Fillet]
        case 87:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal && WebStiffenerWeldType == WeldTypeDraw.Fillet;   //  SupportSection is I shape and  WebPanelZoneStiffenersType[WebStiffenerType.Diagonal] and  WebStiffenerWeldType[WeldTypeDraw.Fillet]
        case 88:
          // Weld length needs a diagonal stiffener with fillet welds that are not welded full
          // length; the default of full length on keeps it disabled.
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal && WebStiffenerWeldType == WeldTypeDraw.Fillet && WebShearStiffenerWeldedFullLength == false;   //  SupportSection is I shape and  WebPanelZoneStiffenersType[WebStiffenerType.Diagonal] and  WebStiffenerWeldType[WeldTypeDraw.Fillet] and  WebShearStiffenerWeldedFullLength[-UnChecked-]
        default:
          // IDs with no case here, such as 1, 4, 5, 8, 10 to 12, 19, 20, 22, 24 to 26, 36, 41, 44,
          // 48, 53 and 55, are decided by the base class.
          return base.IsActive(ID);
      }
    }

    /// <summary>
    /// Compares two connection to check if they have the same data values
    /// </summary>
    /// <param name="Other">The other connection to compare with</param>
    /// <returns>True if they both have the same data values</returns>
    public override bool EqualData(ConnectionDesignFramework.Framework.CDFConnection Other)
    {
      // Only another FlangePlateBCF can match; any other connection type, or null, returns false.
      if (!(Other is FlangePlateBCF))
        return false;
      // Fields are compared one by one and the first difference returns false. Each comparison is
      // gated by IsActive on this instance only, so an input disabled here is skipped even if the
      // other connection enables it.
      FlangePlateBCF O = Other as FlangePlateBCF;
      // EdgeType is compared only when IsActive(2) holds, which requires a bolted beam.
      if (IsActive(2) && O.EdgeType != EdgeType)
        return false;
      if (IsActive(3) && O.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane)
        return false;
      if (IsActive(4) && O.WeldCategory != WeldCategory)
        return false;
      if (IsActive(5) && O.SeismicProvisions != SeismicProvisions)
        return false;
      if (IsActive(6) && O.CategoryOfMembers != CategoryOfMembers)
        return false;
      if (IsActive(7) && O.CalculatedTotalLoadOnBeam != CalculatedTotalLoadOnBeam)
        return false;
      if (IsActive(8) && O.HasOppositeConnection != HasOppositeConnection)
        return false;
      if (IsActive(9) && O.CenteredBeamMembers != CenteredBeamMembers)
        return false;
      // Name inputs compare ordinally and ignore case, so Steel and steel count as equal; the
      // other connection's name is dereferenced, so it must not be null.
      if (IsActive(10) && !O.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(11) && !O.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
        return false;
      // Quantity inputs use the inequality operator of Quantity.
      if (IsActive(12) && O.Setback != Setback)
        return false;
      if (IsActive(13) && O.BeamFlangePosition != BeamFlangePosition)
        return false;
      if (IsActive(14) && !O.LeftBeamSection.Equals(LeftBeamSection, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(15) && !O.LeftBeamMaterial.Equals(LeftBeamMaterial, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(16) && O.LeftBeamConnectorType != LeftBeamConnectorType)
        return false;
      if (IsActive(17) && O.LeftConnectorThickness != LeftConnectorThickness)
        return false;
      if (IsActive(18) && O.LeftConnectorWeldSize != LeftConnectorWeldSize)
        return false;
      if (IsActive(19) && !O.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(20) && !O.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(21) && O.SupportFlangePosition != SupportFlangePosition)
        return false;
      if (IsActive(22) && O.ColumnEnd != ColumnEnd)
        return false;
      if (IsActive(23) && O.ColumnEndDistance != ColumnEndDistance)
        return false;
      // Connection type is compared whenever the base class enables ID 24, since IsActive has no
      // case for it.
      if (IsActive(24) && O.BeamConnectionType != BeamConnectionType)
        return false;
      if (IsActive(25) && !O.FlangePlateMaterial.Equals(FlangePlateMaterial, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(26) && O.PlateType != PlateType)
        return false;
      if (IsActive(27) && !O.BoltsBeam.Equals(BoltsBeam, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(28) && O.FlangePlateDistToBeamEdge != FlangePlateDistToBeamEdge)
        return false;
      if (IsActive(29) && O.BeamHoleType != BeamHoleType)
        return false;
      if (IsActive(30) && O.BeamVertSlot != BeamVertSlot)
        return false;
      if (IsActive(31) && O.FlangePlateBeamNrow != FlangePlateBeamNrow)
        return false;
      if (IsActive(32) && O.FlangePlateBeamSpaH != FlangePlateBeamSpaH)
        return false;
      if (IsActive(33) && O.FlangePlateBeamSpaV != FlangePlateBeamSpaV)
        return false;
      if (IsActive(34) && O.TopFlangePlateLength != TopFlangePlateLength)
        return false;
      if (IsActive(35) && O.TopFlangePlateWidth != TopFlangePlateWidth)
        return false;
      if (IsActive(36) && O.TopFlangePlateThickness != TopFlangePlateThickness)
        return false;
      if (IsActive(37) && O.TopFlangePlateBeamLeV != TopFlangePlateBeamLeV)
        return false;
      if (IsActive(38) && O.TopFlangePlateBeamLeH != TopFlangePlateBeamLeH)
        return false;
      if (IsActive(39) && O.TopFlangePlateBeamHoleType != TopFlangePlateBeamHoleType)
        return false;
      if (IsActive(40) && O.TopFlangePlateBeamVertSlot != TopFlangePlateBeamVertSlot)
        return false;
      if (IsActive(41) && !O.TopFlangePlateWeld.Equals(TopFlangePlateWeld, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(42) && O.WeldsBeamArrangeF != WeldsBeamArrangeF)
        return false;
      if (IsActive(43) && O.TopFlangePlateBeamWeldSize != TopFlangePlateBeamWeldSize)
        return false;
      if (IsActive(44) && O.TopFlangePlateWeldType != TopFlangePlateWeldType)
        return false;
      if (IsActive(45) && O.TopFlangePlateSupportWeldSize != TopFlangePlateSupportWeldSize)
        return false;
      if (IsActive(46) && O.BottomFlangePlateLength != BottomFlangePlateLength)
        return false;
      if (IsActive(47) && O.BottomFlangePlateWidth != BottomFlangePlateWidth)
        return false;
      if (IsActive(48) && O.BottomFlangePlateThickness != BottomFlangePlateThickness)
        return false;
      if (IsActive(49) && O.BottomFlangePlateBeamLeV != BottomFlangePlateBeamLeV)
        return false;
      if (IsActive(50) && O.BottomFlangePlateBeamLeH != BottomFlangePlateBeamLeH)
        return false;
      if (IsActive(51) && O.BottomFlangePlateBeamHoleType != BottomFlangePlateBeamHoleType)
        return false;
      if (IsActive(52) && O.BottomFlangePlateBeamVertSlot != BottomFlangePlateBeamVertSlot)
        return false;
      if (IsActive(53) && !O.BottomFlangePlateWeld.Equals(BottomFlangePlateWeld, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(54) && O.BottomFlangePlateBeamWeldSize != BottomFlangePlateBeamWeldSize)
        return false;
      if (IsActive(55) && O.BottomFlangePlateWeldType != BottomFlangePlateWeldType)
        return false;
      if (IsActive(56) && O.BottomFlangePlateSupportWeldSize != BottomFlangePlateSupportWeldSize)
        return false;
      // From here the stiffener and panel-zone comparisons inherit the shape and type conditions
      // of IsActive, so two connections with no stiffeners match even if their stiffener sizes
      // differ.
      if (IsActive(57) && O.TransverseStiffenersLocation != TransverseStiffenersLocation)
        return false;
      if (IsActive(58) && O.IsFullDepth != IsFullDepth)
        return false;
      if (IsActive(59) && O.IsSloped != IsSloped)
        return false;
      if (IsActive(60) && O.IsCapPlate != IsCapPlate)
        return false;
      if (IsActive(61) && O.Ls != Ls)
        return false;
      if (IsActive(62) && O.Bs != Bs)
        return false;
      if (IsActive(63) && O.CcLength != CcLength)
        return false;
      if (IsActive(64) && O.CcWidth != CcWidth)
        return false;
      if (IsActive(65) && O.Ts != Ts)
        return false;
      if (IsActive(66) && !O.StiffenersMaterial.Equals(StiffenersMaterial, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(67) && O.StiffenersPlateType != StiffenersPlateType)
        return false;
      if (IsActive(68) && O.StiffenerWeldType != StiffenerWeldType)
        return false;
      if (IsActive(69) && !O.StiffenersWeld.Equals(StiffenersWeld, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(70) && O.StiffenersWeldSize != StiffenersWeldSize)
        return false;
      if (IsActive(71) && O.WebPanelZoneStiffenersType != WebPanelZoneStiffenersType)
        return false;
      if (IsActive(72) && O.DoublerLocation != DoublerLocation)
        return false;
      if (IsActive(73) && O.WebStiffenerWidth != WebStiffenerWidth)
        return false;
      if (IsActive(74) && O.WebStiffenerTp != WebStiffenerTp)
        return false;
      if (IsActive(75) && O.WebStiffenerCcLength != WebStiffenerCcLength)
        return false;
      if (IsActive(76) && O.WebStiffenerCcWidth != WebStiffenerCcWidth)
        return false;
      if (IsActive(77) && O.DoublersFlush != DoublersFlush)
        return false;
      if (IsActive(78) && O.DoublersExtensionLength != DoublersExtensionLength)
        return false;
      if (IsActive(79) && !O.WebStiffenerMaterial.Equals(WebStiffenerMaterial, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(80) && O.WebStiffenerPlateType != WebStiffenerPlateType)
        return false;
      if (IsActive(81) && O.WebStiffenerWeldType != WebStiffenerWeldType)
        return false;
      if (IsActive(82) && !O.WebStiffenerWeld.Equals(WebStiffenerWeld, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(83) && O.WebStiffenerWeldSize != WebStiffenerWeldSize)
        return false;
      if (IsActive(84) && O.WebStiffenerWebWeldType != WebStiffenerWebWeldType)
        return false;
      if (IsActive(85) && !O.WebStiffenerWebWeld.Equals(WebStiffenerWebWeld, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(86) && O.WebStiffenerWebWeldSize != WebStiffenerWebWeldSize)
        return false;
      if (IsActive(87) && O.WebShearStiffenerWeldedFullLength != WebShearStiffenerWeldedFullLength)
        return false;
      if (IsActive(88) && O.WebStiffenerWeldLength != WebStiffenerWeldLength)
        return false;
      // Reached only when every enabled field matches; Loads is not part of the comparison.
      return true;
    }

    /// <summary>
    /// Assing the connection data to the joint
    /// </summary>
    /// <param name="Joint">Joint class where the data is assing to</param>
    /// <param name="DesignParameters">The design parameters</param>
    public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
    {
			// Joint is expected to be the FlangePlateSimpleJoint named in the Design attribute,
			// and data is used without a null test below.
			FlangePlateSimpleJoint data = Joint as FlangePlateSimpleJoint;
      // Design parameters may be absent or of another type: every write to parameters is guarded
      // by a null test, while writes to data are not.
      DesignParametersNZS parameters = DesignParameters as DesignParametersNZS;
      if(parameters != null)
				parameters.EdgeType = EdgeType;
      if(parameters != null)
				parameters.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
      if(parameters != null)
				parameters.WeldCategory = WeldCategory;
      if(parameters != null)
				parameters.SeismicProvisions = SeismicProvisions;
      if(parameters != null)
				parameters.BeamCategoryType = CategoryOfMembers;
      if(parameters != null)
				parameters.CalculatedTotalLoadOnBeam = CalculatedTotalLoadOnBeam.ToDouble();
      if(parameters != null)
				parameters.HasOppositeConnection = HasOppositeConnection;
    	// HasOppositeConnection and ColumnEnd go to both the design parameters and the joint;
    	// every other input goes to one or the other.
    	data.HasOppositeConnection = HasOppositeConnection;
      data.CenteredBeamMembers = CenteredBeamMembers;
      // Name inputs are resolved through the database indexer, so the joint receives database
      // objects, not names; HasError code 1 covers a name the indexer does not resolve.
      data.BeamSection = mDatabase.Sections[BeamSection];
      data.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
      data.Setback = Setback.ToDouble();
      data.BeamFlangePosition = BeamFlangePosition;
      data.LeftBeamSection = mDatabase.Sections[LeftBeamSection];
      data.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];
      // Enum inputs pass through unchanged, with no unit conversion.
      data.LeftBeamConnectorType = LeftBeamConnectorType;
      data.LeftConnectorThickness = LeftConnectorThickness.ToDouble();
      data.LeftConnectorWeldSize = LeftConnectorWeldSize.ToDouble();
      data.SupportSection = mDatabase.Sections[SupportSection];
      data.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
      data.SupportFlangePosition = SupportFlangePosition;
      if(parameters != null)
				parameters.IsColumnEnd = ColumnEnd;
      data.IsColumnEnd = ColumnEnd;
      data.ColumnEndDistance = ColumnEndDistance.ToDouble();
      data.BeamConnectionType = BeamConnectionType;
      data.FlangePlateMaterial = mDatabase.Materials[FlangePlateMaterial];
      data.FlangePlateType = PlateType;
      // The joint receives the bolt object; the bolt column count is set separately at the end.
      data.BoltsBeam = mDatabase.Bolts[BoltsBeam];
      data.FlangePlateDistToBeamEdge = FlangePlateDistToBeamEdge.ToDouble();
      data.BeamHoleType = BeamHoleType;
      data.BeamVertSlot = BeamVertSlot;
      data.FlangePlateBeamNrow = FlangePlateBeamNrow;
      data.FlangePlateBeamSpaH = FlangePlateBeamSpaH.ToDouble();
      data.FlangePlateBeamSpaV = FlangePlateBeamSpaV.ToDouble();
      data.TopFlangePlateLength = TopFlangePlateLength.ToDouble();
      data.TopFlangePlateWidth = TopFlangePlateWidth.ToDouble();
      data.TopFlangePlateThickness = TopFlangePlateThickness.ToDouble();
      data.TopFlangePlateBeamLeV = TopFlangePlateBeamLeV.ToDouble();
      data.TopFlangePlateBeamLeH = TopFlangePlateBeamLeH.ToDouble();
      data.TopFlangePlateBeamHoleType = TopFlangePlateBeamHoleType;
      data.TopFlangePlateBeamVertSlot = TopFlangePlateBeamVertSlot;
      // Top and bottom plate welds are resolved separately, so each plate can use a different
      // weld.
      data.TopFlangePlateWeld = mDatabase.Welds[TopFlangePlateWeld];
      data.WeldsBeamArrangeF = WeldsBeamArrangeF;
      data.TopFlangePlateBeamWeldSize = TopFlangePlateBeamWeldSize.ToDouble();
      data.TopFlangePlateWeldType = TopFlangePlateWeldType;
      data.TopFlangePlateSupportWeldSize = TopFlangePlateSupportWeldSize.ToDouble();
      data.BottomFlangePlateLength = BottomFlangePlateLength.ToDouble();
      data.BottomFlangePlateWidth = BottomFlangePlateWidth.ToDouble();
      data.BottomFlangePlateThickness = BottomFlangePlateThickness.ToDouble();
      data.BottomFlangePlateBeamLeV = BottomFlangePlateBeamLeV.ToDouble();
      data.BottomFlangePlateBeamLeH = BottomFlangePlateBeamLeH.ToDouble();
      data.BottomFlangePlateBeamHoleType = BottomFlangePlateBeamHoleType;
      data.BottomFlangePlateBeamVertSlot = BottomFlangePlateBeamVertSlot;
      data.BottomFlangePlateWeld = mDatabase.Welds[BottomFlangePlateWeld];
      data.BottomFlangePlateBeamWeldSize = BottomFlangePlateBeamWeldSize.ToDouble();
      data.BottomFlangePlateWeldType = BottomFlangePlateWeldType;
      data.BottomFlangePlateSupportWeldSize = BottomFlangePlateSupportWeldSize.ToDouble();
      // Stiffener inputs are renamed on the joint: Ls becomes StiffenersLength, Bs
      // StiffenersWidth, Cc the corner clips and Ts StiffenersTp.
      data.TransverseStiffenersLocation = TransverseStiffenersLocation;
      data.IsStiffenersFullDepth = IsFullDepth;
      data.IsStiffenersSloped = IsSloped;
      data.IsStiffenerCapPlate = IsCapPlate;
      data.StiffenersLength = Ls.ToDouble();
      data.StiffenersWidth = Bs.ToDouble();
      data.StiffenersCornerClipLength = CcLength.ToDouble();
      data.StiffenersCornerClipWidth = CcWidth.ToDouble();
      data.StiffenersTp = Ts.ToDouble();
      data.StiffenersMaterial = mDatabase.Materials[StiffenersMaterial];
      data.StiffenersPlateType = StiffenersPlateType;
      data.StiffenerWeldType = StiffenerWeldType;
      data.StiffenersWeld = mDatabase.Welds[StiffenersWeld];
      data.StiffenersWeldSize = StiffenersWeldSize.ToDouble();
      // Panel-zone inputs are sent whatever the panel-zone type, including None.
      data.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
      data.DoublerLocation = DoublerLocation;
      data.WebStiffenerWidth = WebStiffenerWidth.ToDouble();
      data.WebStiffenerTp = WebStiffenerTp.ToDouble();
      data.WebStiffenerCornerClipLength = WebStiffenerCcLength.ToDouble();
      data.WebStiffenerCornerClipWidth = WebStiffenerCcWidth.ToDouble();
      data.DoublersFlush = DoublersFlush;
      data.DoublersExtensionLength = DoublersExtensionLength.ToDouble();
      data.WebStiffenerMaterial = mDatabase.Materials[WebStiffenerMaterial];
      data.WebStiffenerPlateType = WebStiffenerPlateType;
      data.WebStiffenerWeldType = WebStiffenerWeldType;
      data.WebStiffenerWeld = mDatabase.Welds[WebStiffenerWeld];
      data.WebStiffenerWeldSize = WebStiffenerWeldSize.ToDouble();
      data.WebStiffenerWebWeldType = WebStiffenerWebWeldType;
      data.WebStiffenerWebWeld = mDatabase.Welds[WebStiffenerWebWeld];
      data.WebStiffenerWebWeldSize = WebStiffenerWebWeldSize.ToDouble();
      data.WebShearStiffenerWeldedFullLength = WebShearStiffenerWeldedFullLength;
      data.WebStiffenerWeldLength = WebStiffenerWeldLength.ToDouble();
      // The trailing values are fixed, not taken from inputs: the joint is always typed as beam to
      // column flange, each plate gets two bolt columns, and column end distance, extended doubler
      // length and doubler top and bottom welds are always switched on.
      data.SupportPositionType = JointType.BeamToColumnFlange;   // Default: InColumn
      data.FlangePlateBeamNcol = 2;
      data.ColumnEndDistanceApplyInDesign = true;
      data.UseDoublerPlateExtendedLength = true;
      data.ConsiderDoublerTopBottomWelds = true;
      // Kept as the last step so that it sees every value assigned above.
      data.UpdateData();
    }

    /// <summary>
    /// Assing the design data to the connection
    /// </summary>
    /// <param name="Joint">Joint class where the data is obtain from</param>
    /// <param name="DesignParameters">The design parameters</param>
    public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
    {
      // Reads results back from the design joint only for inputs IsActive enables, so a disabled
      // input keeps its current value. Inputs 1 to 8 and 22 are not read back here at all.
      FlangePlateSimpleJoint data = Joint as FlangePlateSimpleJoint;
      // Centered members are read back only with an opposite connection, since IsActive(9) needs
      // HasOppositeConnection.
      if (IsActive(9))
        CenteredBeamMembers = data.CenteredBeamMembers;
      // Object results are copied by name and only when not null; a null section leaves
      // BeamSection unchanged.
      if (IsActive(10))
        if(data.BeamSection != null)
					BeamSection = data.BeamSection.Name;
      if (IsActive(11))
        if(data.BeamMaterial != null)
					BeamPlateMaterial = data.BeamMaterial.Name;
      if (IsActive(12))
				Setback = Quantity.FromSample(data.Setback, Setback);
      if (IsActive(13))
        BeamFlangePosition = data.BeamFlangePosition;
      if (IsActive(14))
        if(data.LeftBeamSection != null)
					LeftBeamSection = data.LeftBeamSection.Name;
      if (IsActive(15))
        if(data.LeftBeamMaterial != null)
					LeftBeamMaterial = data.LeftBeamMaterial.Name;
      if (IsActive(16))
        LeftBeamConnectorType = data.LeftBeamConnectorType;
      if (IsActive(17))
				LeftConnectorThickness = Quantity.FromSample(data.LeftConnectorThickness, LeftConnectorThickness);
      if (IsActive(18))
				LeftConnectorWeldSize = Quantity.FromSample(data.LeftConnectorWeldSize, LeftConnectorWeldSize);
      if (IsActive(19))
        if(data.SupportSection != null)
					SupportSection = data.SupportSection.Name;
      if (IsActive(20))
        if(data.SupportMaterial != null)
					SupportPlateMaterial = data.SupportMaterial.Name;
      if (IsActive(21))
        SupportFlangePosition = data.SupportFlangePosition;
      if (IsActive(23))
				ColumnEndDistance = Quantity.FromSample(data.ColumnEndDistance, ColumnEndDistance);
      // Connection type is read back only if the base class enables ID 24.
      if (IsActive(24))
        BeamConnectionType = data.BeamConnectionType;
      if (IsActive(25))
        if(data.FlangePlateMaterial != null)
					FlangePlateMaterial = data.FlangePlateMaterial.Name;
      if (IsActive(26))
        PlateType = data.FlangePlateType;
      if (IsActive(27))
        if(data.BoltsBeam != null)
					BoltsBeam = data.BoltsBeam.Name;
      if (IsActive(28))
				FlangePlateDistToBeamEdge = Quantity.FromSample(data.FlangePlateDistToBeamEdge, FlangePlateDistToBeamEdge);
      if (IsActive(29))
        BeamHoleType = data.BeamHoleType;
      if (IsActive(30))
        BeamVertSlot = data.BeamVertSlot;
      // Row count is an int on both sides and is copied without conversion.
      if (IsActive(31))
        FlangePlateBeamNrow = data.FlangePlateBeamNrow;
      if (IsActive(32))
				FlangePlateBeamSpaH = Quantity.FromSample(data.FlangePlateBeamSpaH, FlangePlateBeamSpaH);
      if (IsActive(33))
				FlangePlateBeamSpaV = Quantity.FromSample(data.FlangePlateBeamSpaV, FlangePlateBeamSpaV);
      if (IsActive(34))
				TopFlangePlateLength = Quantity.FromSample(data.TopFlangePlateLength, TopFlangePlateLength);
      if (IsActive(35))
				TopFlangePlateWidth = Quantity.FromSample(data.TopFlangePlateWidth, TopFlangePlateWidth);
      if (IsActive(36))
				TopFlangePlateThickness = Quantity.FromSample(data.TopFlangePlateThickness, TopFlangePlateThickness);
      if (IsActive(37))
				TopFlangePlateBeamLeV = Quantity.FromSample(data.TopFlangePlateBeamLeV, TopFlangePlateBeamLeV);
      if (IsActive(38))
				TopFlangePlateBeamLeH = Quantity.FromSample(data.TopFlangePlateBeamLeH, TopFlangePlateBeamLeH);
      if (IsActive(39))
        TopFlangePlateBeamHoleType = data.TopFlangePlateBeamHoleType;
      if (IsActive(40))
        TopFlangePlateBeamVertSlot = data.TopFlangePlateBeamVertSlot;
      if (IsActive(41))
        if(data.TopFlangePlateWeld != null)
					TopFlangePlateWeld = data.TopFlangePlateWeld.Name;
      if (IsActive(42))
        WeldsBeamArrangeF = data.WeldsBeamArrangeF;
      if (IsActive(43))
				TopFlangePlateBeamWeldSize = Quantity.FromSample(data.TopFlangePlateBeamWeldSize, TopFlangePlateBeamWeldSize);
      if (IsActive(44))
        TopFlangePlateWeldType = data.TopFlangePlateWeldType;
      if (IsActive(45))
				TopFlangePlateSupportWeldSize = Quantity.FromSample(data.TopFlangePlateSupportWeldSize, TopFlangePlateSupportWeldSize);
      if (IsActive(46))
				BottomFlangePlateLength = Quantity.FromSample(data.BottomFlangePlateLength, BottomFlangePlateLength);
      if (IsActive(47))
				BottomFlangePlateWidth = Quantity.FromSample(data.BottomFlangePlateWidth, BottomFlangePlateWidth);
      if (IsActive(48))
				BottomFlangePlateThickness = Quantity.FromSample(data.BottomFlangePlateThickness, BottomFlangePlateThickness);
      if (IsActive(49))
				BottomFlangePlateBeamLeV = Quantity.FromSample(data.BottomFlangePlateBeamLeV, BottomFlangePlateBeamLeV);
      if (IsActive(50))
				BottomFlangePlateBeamLeH = Quantity.FromSample(data.BottomFlangePlateBeamLeH, BottomFlangePlateBeamLeH);
      if (IsActive(51))
        BottomFlangePlateBeamHoleType = data.BottomFlangePlateBeamHoleType;
      if (IsActive(52))
        BottomFlangePlateBeamVertSlot = data.BottomFlangePlateBeamVertSlot;
      if (IsActive(53))
        if(data.BottomFlangePlateWeld != null)
					BottomFlangePlateWeld = data.BottomFlangePlateWeld.Name;
      if (IsActive(54))
				BottomFlangePlateBeamWeldSize = Quantity.FromSample(data.BottomFlangePlateBeamWeldSize, BottomFlangePlateBeamWeldSize);
      if (IsActive(55))
        BottomFlangePlateWeldType = data.BottomFlangePlateWeldType;
      if (IsActive(56))
				BottomFlangePlateSupportWeldSize = Quantity.FromSample(data.BottomFlangePlateSupportWeldSize, BottomFlangePlateSupportWeldSize);
      // Stiffener location is read back only for an I-shaped support, matching IsActive(57).
      if (IsActive(57))
        TransverseStiffenersLocation = data.TransverseStiffenersLocation;
      if (IsActive(58))
        IsFullDepth = data.IsStiffenersFullDepth;
      if (IsActive(59))
        IsSloped = data.IsStiffenersSloped;
      if (IsActive(60))
        IsCapPlate = data.IsStiffenerCapPlate;
      if (IsActive(61))
				Ls = Quantity.FromSample(data.StiffenersLength, Ls);
      if (IsActive(62))
				Bs = Quantity.FromSample(data.StiffenersWidth, Bs);
      if (IsActive(63))
				CcLength = Quantity.FromSample(data.StiffenersCornerClipLength, CcLength);
      if (IsActive(64))
				CcWidth = Quantity.FromSample(data.StiffenersCornerClipWidth, CcWidth);
      if (IsActive(65))
				Ts = Quantity.FromSample(data.StiffenersTp, Ts);
      if (IsActive(66))
      {
        if(data.StiffenersMaterial != null)
					StiffenersMaterial = data.StiffenersMaterial.Name;
      }
      if (IsActive(67))
        StiffenersPlateType = data.StiffenersPlateType;
      if (IsActive(68))
        StiffenerWeldType = data.StiffenerWeldType;
      if (IsActive(69))
        if(data.StiffenersWeld != null)
					StiffenersWeld = data.StiffenersWeld.Name;
      if (IsActive(70))
				StiffenersWeldSize = Quantity.FromSample(data.StiffenersWeldSize, StiffenersWeldSize);
      // Panel-zone type is read back under the same I-shape condition as ID 57.
      if (IsActive(71))
        WebPanelZoneStiffenersType = data.WebPanelZoneStiffenersType;
      if (IsActive(72))
        DoublerLocation = data.DoublerLocation;
      if (IsActive(73))
				WebStiffenerWidth = Quantity.FromSample(data.WebStiffenerWidth, WebStiffenerWidth);
      if (IsActive(74))
				WebStiffenerTp = Quantity.FromSample(data.WebStiffenerTp, WebStiffenerTp);
      if (IsActive(75))
				WebStiffenerCcLength = Quantity.FromSample(data.WebStiffenerCornerClipLength, WebStiffenerCcLength);
      if (IsActive(76))
				WebStiffenerCcWidth = Quantity.FromSample(data.WebStiffenerCornerClipWidth, WebStiffenerCcWidth);
      if (IsActive(77))
        DoublersFlush = data.DoublersFlush;
      if (IsActive(78))
				DoublersExtensionLength = Quantity.FromSample(data.DoublersExtensionLength, DoublersExtensionLength);
      if (IsActive(79))
        if(data.WebStiffenerMaterial != null)
					WebStiffenerMaterial = data.WebStiffenerMaterial.Name;
      if (IsActive(80))
        WebStiffenerPlateType = data.WebStiffenerPlateType;
      if (IsActive(81))
        WebStiffenerWeldType = data.WebStiffenerWeldType;
      if (IsActive(82))
        if(data.WebStiffenerWeld != null)
					WebStiffenerWeld = data.WebStiffenerWeld.Name;
      if (IsActive(83))
				WebStiffenerWeldSize = Quantity.FromSample(data.WebStiffenerWeldSize, WebStiffenerWeldSize);
      if (IsActive(84))
        WebStiffenerWebWeldType = data.WebStiffenerWebWeldType;
      if (IsActive(85))
        if(data.WebStiffenerWebWeld != null)
					WebStiffenerWebWeld = data.WebStiffenerWebWeld.Name;
      if (IsActive(86))
				WebStiffenerWebWeldSize = Quantity.FromSample(data.WebStiffenerWebWeldSize, WebStiffenerWebWeldSize);
      if (IsActive(87))
        WebShearStiffenerWeldedFullLength = data.WebShearStiffenerWeldedFullLength;
      // Last read-back: weld length, only for a diagonal stiffener with fillet welds not welded
      // full length.
      if (IsActive(88))
				WebStiffenerWeldLength = Quantity.FromSample(data.WebStiffenerWeldLength, WebStiffenerWeldLength);
    }

    /// <summary>
    /// Assign default values to the connection
    /// </summary>
    public override void ResetToDefaults()
    {
      // Re-runs the default assignment, which also runs the base reset;
      // AssignDefaultVariablesValue does not touch Loads.
      AssignDefaultVariablesValue();
    }

    /// <summary>
    /// Save the connection data to a repository
    /// </summary>
    /// <param name="Data">Repository where the data go</param>
    public override void Save(IData Data)
    {
      // Base data is written first, then the Loads spreadsheet, then each input under a key equal
      // to its property name. Load reads in the same order with the same keys.
      base.Save(Data);
      Loads.SaveToRepository("Loads", Data);
      // Enums are stored as their int values, so renumbering an enum member would change what
      // earlier saved data means.
      Data.Write("EdgeType", (int)EdgeType);
      Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
      Data.Write("WeldCategory", (int)WeldCategory);
      Data.Write("SeismicProvisions", SeismicProvisions);
      Data.Write("CategoryOfMembers", (int)CategoryOfMembers);
      // Quantities go through QuantityRepositoryTools instead of Data.Write directly.
      QuantityRepositoryTools.Write(Data, "CalculatedTotalLoadOnBeam", CalculatedTotalLoadOnBeam);
      Data.Write("HasOppositeConnection", HasOppositeConnection);
      Data.Write("CenteredBeamMembers", CenteredBeamMembers);
      // Names are stored as strings, not database objects, so a saved connection depends on the
      // same names existing when it is resolved again.
      Data.Write("BeamSection", BeamSection);
      Data.Write("BeamPlateMaterial", BeamPlateMaterial);
      QuantityRepositoryTools.Write(Data, "Setback", Setback);
      Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
      Data.Write("LeftBeamSection", LeftBeamSection);
      Data.Write("LeftBeamMaterial", LeftBeamMaterial);
      Data.Write("LeftBeamConnectorType", (int)LeftBeamConnectorType);
      QuantityRepositoryTools.Write(Data, "LeftConnectorThickness", LeftConnectorThickness);
      QuantityRepositoryTools.Write(Data, "LeftConnectorWeldSize", LeftConnectorWeldSize);
      Data.Write("SupportSection", SupportSection);
      Data.Write("SupportPlateMaterial", SupportPlateMaterial);
      Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
      Data.Write("ColumnEnd", ColumnEnd);
      QuantityRepositoryTools.Write(Data, "ColumnEndDistance", ColumnEndDistance);
      Data.Write("BeamConnectionType", (int)BeamConnectionType);
      Data.Write("FlangePlateMaterial", FlangePlateMaterial);
      Data.Write("PlateType", (int)PlateType);
      Data.Write("BoltsBeam", BoltsBeam);
      QuantityRepositoryTools.Write(Data, "FlangePlateDistToBeamEdge", FlangePlateDistToBeamEdge);
      Data.Write("BeamHoleType", (int)BeamHoleType);
      Data.Write("BeamVertSlot", (int)BeamVertSlot);
      // Row count is the only plain int input and is written without a cast.
      Data.Write("FlangePlateBeamNrow", FlangePlateBeamNrow);
      QuantityRepositoryTools.Write(Data, "FlangePlateBeamSpaH", FlangePlateBeamSpaH);
      QuantityRepositoryTools.Write(Data, "FlangePlateBeamSpaV", FlangePlateBeamSpaV);
      QuantityRepositoryTools.Write(Data, "TopFlangePlateLength", TopFlangePlateLength);
      QuantityRepositoryTools.Write(Data, "TopFlangePlateWidth", TopFlangePlateWidth);
      QuantityRepositoryTools.Write(Data, "TopFlangePlateThickness", TopFlangePlateThickness);
      QuantityRepositoryTools.Write(Data, "TopFlangePlateBeamLeV", TopFlangePlateBeamLeV);
      QuantityRepositoryTools.Write(Data, "TopFlangePlateBeamLeH", TopFlangePlateBeamLeH);
      Data.Write("TopFlangePlateBeamHoleType", (int)TopFlangePlateBeamHoleType);
      Data.Write("TopFlangePlateBeamVertSlot", (int)TopFlangePlateBeamVertSlot);
      Data.Write("TopFlangePlateWeld", TopFlangePlateWeld);
      Data.Write("WeldsBeamArrangeF", (int)WeldsBeamArrangeF);
      QuantityRepositoryTools.Write(Data, "TopFlangePlateBeamWeldSize", TopFlangePlateBeamWeldSize);
      Data.Write("TopFlangePlateWeldType", (int)TopFlangePlateWeldType);
      QuantityRepositoryTools.Write(Data, "TopFlangePlateSupportWeldSize", TopFlangePlateSupportWeldSize);
      QuantityRepositoryTools.Write(Data, "BottomFlangePlateLength", BottomFlangePlateLength);
      QuantityRepositoryTools.Write(Data, "BottomFlangePlateWidth", BottomFlangePlateWidth);
      QuantityRepositoryTools.Write(Data, "BottomFlangePlateThickness", BottomFlangePlateThickness);
      QuantityRepositoryTools.Write(Data, "BottomFlangePlateBeamLeV", BottomFlangePlateBeamLeV);
      QuantityRepositoryTools.Write(Data, "BottomFlangePlateBeamLeH", BottomFlangePlateBeamLeH);
      Data.Write("BottomFlangePlateBeamHoleType", (int)BottomFlangePlateBeamHoleType);
      Data.Write("BottomFlangePlateBeamVertSlot", (int)BottomFlangePlateBeamVertSlot);
      Data.Write("BottomFlangePlateWeld", BottomFlangePlateWeld);
      QuantityRepositoryTools.Write(Data, "BottomFlangePlateBeamWeldSize", BottomFlangePlateBeamWeldSize);
      Data.Write("BottomFlangePlateWeldType", (int)BottomFlangePlateWeldType);
      QuantityRepositoryTools.Write(Data, "BottomFlangePlateSupportWeldSize", BottomFlangePlateSupportWeldSize);
      Data.Write("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
      Data.Write("IsFullDepth", IsFullDepth);
      Data.Write("IsSloped", IsSloped);
      Data.Write("IsCapPlate", IsCapPlate);
      QuantityRepositoryTools.Write(Data, "Ls", Ls);
      QuantityRepositoryTools.Write(Data, "Bs", Bs);
      QuantityRepositoryTools.Write(Data, "CcLength", CcLength);
      QuantityRepositoryTools.Write(Data, "CcWidth", CcWidth);
      QuantityRepositoryTools.Write(Data, "Ts", Ts);
      Data.Write("StiffenersMaterial", StiffenersMaterial);
      Data.Write("StiffenersPlateType", (int)StiffenersPlateType);
      Data.Write("StiffenerWeldType", (int)StiffenerWeldType);
      Data.Write("StiffenersWeld", StiffenersWeld);
      QuantityRepositoryTools.Write(Data, "StiffenersWeldSize", StiffenersWeldSize);
      Data.Write("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
      Data.Write("DoublerLocation", (int)DoublerLocation);
      QuantityRepositoryTools.Write(Data, "WebStiffenerWidth", WebStiffenerWidth);
      QuantityRepositoryTools.Write(Data, "WebStiffenerTp", WebStiffenerTp);
      QuantityRepositoryTools.Write(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
      QuantityRepositoryTools.Write(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);
      Data.Write("DoublersFlush", DoublersFlush);
      QuantityRepositoryTools.Write(Data, "DoublersExtensionLength", DoublersExtensionLength);
      Data.Write("WebStiffenerMaterial", WebStiffenerMaterial);
      Data.Write("WebStiffenerPlateType", (int)WebStiffenerPlateType);
      Data.Write("WebStiffenerWeldType", (int)WebStiffenerWeldType);
      Data.Write("WebStiffenerWeld", WebStiffenerWeld);
      QuantityRepositoryTools.Write(Data, "WebStiffenerWeldSize", WebStiffenerWeldSize);
      Data.Write("WebStiffenerWebWeldType", (int)WebStiffenerWebWeldType);
      Data.Write("WebStiffenerWebWeld", WebStiffenerWebWeld);
      QuantityRepositoryTools.Write(Data, "WebStiffenerWebWeldSize", WebStiffenerWebWeldSize);
      Data.Write("WebShearStiffenerWeldedFullLength", WebShearStiffenerWeldedFullLength);
      // All 83 inputs are written, whether enabled or not.
      QuantityRepositoryTools.Write(Data, "WebStiffenerWeldLength", WebStiffenerWeldLength);
    }

    /// <summary>
    ///  Load the connection data from a repository
    /// </summary>
    /// <param name="Data">Repository where the data is</param>
    public override void Load(IData Data)
    {
      // Each read passes the property's present value, normally the constructor defaults, along
      // with the key; the key strings must stay identical to those in Save.
      base.Load(Data);
      // Loads is read with the key after the repository, the reverse argument order of
      // SaveToRepository above.
      Loads.ReadFromRepository(Data, "Loads");
      // Enum values are read as int and cast back; a C# cast does not check that the number is a
      // defined member.
      EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)EdgeType);
      ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
      WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
      SeismicProvisions = Data.Read("SeismicProvisions", SeismicProvisions);
      CategoryOfMembers = (MemberCategory)Data.Read("CategoryOfMembers", (int)CategoryOfMembers);
      CalculatedTotalLoadOnBeam = QuantityRepositoryTools.Read(Data, "CalculatedTotalLoadOnBeam", CalculatedTotalLoadOnBeam);
      HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
      CenteredBeamMembers = Data.Read("CenteredBeamMembers", CenteredBeamMembers);
      // Names are read back as stored; HasError reports any that no longer resolve in the
      // database.
      BeamSection = Data.Read("BeamSection", BeamSection);
      BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
      Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
      BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
      LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
      LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
      LeftBeamConnectorType = (SteelFrameConnectionElements.MomentConnectorTypes)Data.Read("LeftBeamConnectorType", (int)LeftBeamConnectorType);
      LeftConnectorThickness = QuantityRepositoryTools.Read(Data, "LeftConnectorThickness", LeftConnectorThickness);
      LeftConnectorWeldSize = QuantityRepositoryTools.Read(Data, "LeftConnectorWeldSize", LeftConnectorWeldSize);
      SupportSection = Data.Read("SupportSection", SupportSection);
      SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
      SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
      ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
      ColumnEndDistance = QuantityRepositoryTools.Read(Data, "ColumnEndDistance", ColumnEndDistance);
      BeamConnectionType = (ConnectionTypes)Data.Read("BeamConnectionType", (int)BeamConnectionType);
      FlangePlateMaterial = Data.Read("FlangePlateMaterial", FlangePlateMaterial);
      PlateType = (PlateComponentType)Data.Read("PlateType", (int)PlateType);
      BoltsBeam = Data.Read("BoltsBeam", BoltsBeam);
      FlangePlateDistToBeamEdge = QuantityRepositoryTools.Read(Data, "FlangePlateDistToBeamEdge", FlangePlateDistToBeamEdge);
      BeamHoleType = (HoleTypes)Data.Read("BeamHoleType", (int)BeamHoleType);
      BeamVertSlot = (SlotDirection)Data.Read("BeamVertSlot", (int)BeamVertSlot);
      FlangePlateBeamNrow = Data.Read("FlangePlateBeamNrow", FlangePlateBeamNrow);
      FlangePlateBeamSpaH = QuantityRepositoryTools.Read(Data, "FlangePlateBeamSpaH", FlangePlateBeamSpaH);
      FlangePlateBeamSpaV = QuantityRepositoryTools.Read(Data, "FlangePlateBeamSpaV", FlangePlateBeamSpaV);
      TopFlangePlateLength = QuantityRepositoryTools.Read(Data, "TopFlangePlateLength", TopFlangePlateLength);
      TopFlangePlateWidth = QuantityRepositoryTools.Read(Data, "TopFlangePlateWidth", TopFlangePlateWidth);
      TopFlangePlateThickness = QuantityRepositoryTools.Read(Data, "TopFlangePlateThickness", TopFlangePlateThickness);
      TopFlangePlateBeamLeV = QuantityRepositoryTools.Read(Data, "TopFlangePlateBeamLeV", TopFlangePlateBeamLeV);
      TopFlangePlateBeamLeH = QuantityRepositoryTools.Read(Data, "TopFlangePlateBeamLeH", TopFlangePlateBeamLeH);
      TopFlangePlateBeamHoleType = (HoleTypes)Data.Read("TopFlangePlateBeamHoleType", (int)TopFlangePlateBeamHoleType);
      TopFlangePlateBeamVertSlot = (SlotDirection)Data.Read("TopFlangePlateBeamVertSlot", (int)TopFlangePlateBeamVertSlot);
      TopFlangePlateWeld = Data.Read("TopFlangePlateWeld", TopFlangePlateWeld);
      WeldsBeamArrangeF = (FilletArrangeType)Data.Read("WeldsBeamArrangeF", (int)WeldsBeamArrangeF);
      TopFlangePlateBeamWeldSize = QuantityRepositoryTools.Read(Data, "TopFlangePlateBeamWeldSize", TopFlangePlateBeamWeldSize);
      TopFlangePlateWeldType = (WeldTypeDraw)Data.Read("TopFlangePlateWeldType", (int)TopFlangePlateWeldType);
      TopFlangePlateSupportWeldSize = QuantityRepositoryTools.Read(Data, "TopFlangePlateSupportWeldSize", TopFlangePlateSupportWeldSize);
      BottomFlangePlateLength = QuantityRepositoryTools.Read(Data, "BottomFlangePlateLength", BottomFlangePlateLength);
      BottomFlangePlateWidth = QuantityRepositoryTools.Read(Data, "BottomFlangePlateWidth", BottomFlangePlateWidth);
      BottomFlangePlateThickness = QuantityRepositoryTools.Read(Data, "BottomFlangePlateThickness", BottomFlangePlateThickness);
      BottomFlangePlateBeamLeV = QuantityRepositoryTools.Read(Data, "BottomFlangePlateBeamLeV", BottomFlangePlateBeamLeV);
      BottomFlangePlateBeamLeH = QuantityRepositoryTools.Read(Data, "BottomFlangePlateBeamLeH", BottomFlangePlateBeamLeH);
      BottomFlangePlateBeamHoleType = (HoleTypes)Data.Read("BottomFlangePlateBeamHoleType", (int)BottomFlangePlateBeamHoleType);
      BottomFlangePlateBeamVertSlot = (SlotDirection)Data.Read("BottomFlangePlateBeamVertSlot", (int)BottomFlangePlateBeamVertSlot);
      BottomFlangePlateWeld = Data.Read("BottomFlangePlateWeld", BottomFlangePlateWeld);
      BottomFlangePlateBeamWeldSize = QuantityRepositoryTools.Read(Data, "BottomFlangePlateBeamWeldSize", BottomFlangePlateBeamWeldSize);
      BottomFlangePlateWeldType = (WeldTypeDraw)Data.Read("BottomFlangePlateWeldType", (int)BottomFlangePlateWeldType);
      BottomFlangePlateSupportWeldSize = QuantityRepositoryTools.Read(Data, "BottomFlangePlateSupportWeldSize", BottomFlangePlateSupportWeldSize);
      TransverseStiffenersLocation = (TransverseStiffenerLocation)Data.Read("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
      IsFullDepth = Data.Read("IsFullDepth", IsFullDepth);
      IsSloped = Data.Read("IsSloped", IsSloped);
      IsCapPlate = Data.Read("IsCapPlate", IsCapPlate);
      Ls = QuantityRepositoryTools.Read(Data, "Ls", Ls);
      Bs = QuantityRepositoryTools.Read(Data, "Bs", Bs);
      CcLength = QuantityRepositoryTools.Read(Data, "CcLength", CcLength);
      CcWidth = QuantityRepositoryTools.Read(Data, "CcWidth", CcWidth);
      Ts = QuantityRepositoryTools.Read(Data, "Ts", Ts);
      StiffenersMaterial = Data.Read("StiffenersMaterial", StiffenersMaterial);
      StiffenersPlateType = (PlateComponentType)Data.Read("StiffenersPlateType", (int)StiffenersPlateType);
      StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (int)StiffenerWeldType);
      StiffenersWeld = Data.Read("StiffenersWeld", StiffenersWeld);
      StiffenersWeldSize = QuantityRepositoryTools.Read(Data, "StiffenersWeldSize", StiffenersWeldSize);
      WebPanelZoneStiffenersType = (WebStiffenerType)Data.Read("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
      DoublerLocation = (WebDoublerLocation)Data.Read("DoublerLocation", (int)DoublerLocation);
      WebStiffenerWidth = QuantityRepositoryTools.Read(Data, "WebStiffenerWidth", WebStiffenerWidth);
      WebStiffenerTp = QuantityRepositoryTools.Read(Data, "WebStiffenerTp", WebStiffenerTp);
      WebStiffenerCcLength = QuantityRepositoryTools.Read(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
      WebStiffenerCcWidth = QuantityRepositoryTools.Read(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);
      DoublersFlush = Data.Read("DoublersFlush", DoublersFlush);
      DoublersExtensionLength = QuantityRepositoryTools.Read(Data, "DoublersExtensionLength", DoublersExtensionLength);
      WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", WebStiffenerMaterial);
      WebStiffenerPlateType = (PlateComponentType)Data.Read("WebStiffenerPlateType", (int)WebStiffenerPlateType);
      WebStiffenerWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWeldType", (int)WebStiffenerWeldType);
      WebStiffenerWeld = Data.Read("WebStiffenerWeld", WebStiffenerWeld);
      WebStiffenerWeldSize = QuantityRepositoryTools.Read(Data, "WebStiffenerWeldSize", WebStiffenerWeldSize);
      WebStiffenerWebWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWebWeldType", (int)WebStiffenerWebWeldType);
      WebStiffenerWebWeld = Data.Read("WebStiffenerWebWeld", WebStiffenerWebWeld);
      WebStiffenerWebWeldSize = QuantityRepositoryTools.Read(Data, "WebStiffenerWebWeldSize", WebStiffenerWebWeldSize);
      WebShearStiffenerWeldedFullLength = Data.Read("WebShearStiffenerWeldedFullLength", WebShearStiffenerWeldedFullLength);
      WebStiffenerWeldLength = QuantityRepositoryTools.Read(Data, "WebStiffenerWeldLength", WebStiffenerWeldLength);
    }

    /// <summary>
    /// Obtais the editions variables data of a valid variable
    /// </summary>
    /// <param name="Location">The location of the variable, 0 is upper and 1 is lower</param>
    /// <param name="VariableName">the index of the variable</param>
    /// <returns>A struct with all the edition variable data</returns>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
      // Only Location 0 is supported; any other location throws ArgumentException.
      if (Location == 0)
      {
        // VariableName here is an editor code, not the variable ID; each case maps it to an ID,
        // for example 15 to ID 10, the beam section, and 518 to ID 28. A code without a case
        // throws ArgumentException, while a known code whose input is disabled falls to
        // CreateAsInvalid.
        switch (VariableName)
        {
          case 15: // 'Section'
            if (IsActive(10))
            {
              // Name inputs are returned as the stored string.
              return new EditionVariableData(10, BeamSection, null, null);
            }
            break;
          case 16: // 'Material'
            if (IsActive(11))
            {
              return new EditionVariableData(11, BeamPlateMaterial, null, null);
            }
            break;
          case 14: // 'Setback'
            if (IsActive(12))
            {
              // Quantities are shown converted to the current unit system and formatted with
              // ToSmartString.
              return new EditionVariableData(12, Setback.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          case 35: // 'Section'
            if (IsActive(19))
            {
              return new EditionVariableData(19, SupportSection, null, null);
            }
            break;
          case 36: // 'Material'
            if (IsActive(20))
            {
              return new EditionVariableData(20, SupportPlateMaterial, null, null);
            }
            break;
          case 54: // 'Material'
            if (IsActive(25))
            {
              return new EditionVariableData(25, FlangePlateMaterial, null, null);
            }
            break;
          case 6: // 'Bolt'
            if (IsActive(27))
            {
              return new EditionVariableData(27, BoltsBeam, null, null);
            }
            break;
          case 518: // 'Distance to beam edge'
            if (IsActive(28))
            {
              return new EditionVariableData(28, FlangePlateDistToBeamEdge.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          case 7: // 'Holes diameter'
            if (IsActive(29))
            {
              // Enum inputs are shown through their localized description from LanguageReport.
              return new EditionVariableData(29, LanguageReport.Description(BeamHoleType), null, null);
            }
            break;
          case 8: // 'Holes oriented'
            if (IsActive(30))
            {
              return new EditionVariableData(30, LanguageReport.Description(BeamVertSlot), null, null);
            }
            break;
          // Editor codes 1 and 2 map to the vertical and horizontal spacing, IDs 33 and 32.
          case 2: // 'Horiz. column spacing'
            if (IsActive(32))
            {
              return new EditionVariableData(32, FlangePlateBeamSpaH.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          case 1: // 'Vert. column spacing'
            if (IsActive(33))
            {
              return new EditionVariableData(33, FlangePlateBeamSpaV.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          // Codes 515 to 517 cover the top plate's length, width and thickness, and 544 to 546 the
          // bottom plate's.
          case 515: // 'Length'
            if (IsActive(34))
            {
              return new EditionVariableData(34, TopFlangePlateLength.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          case 516: // 'Width'
            if (IsActive(35))
            {
              return new EditionVariableData(35, TopFlangePlateWidth.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          case 517: // 'Thickness'
            if (IsActive(36))
            {
              return new EditionVariableData(36, TopFlangePlateThickness.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          case 506: // 'Vertical distance to bolts'
            if (IsActive(37))
            {
              return new EditionVariableData(37, TopFlangePlateBeamLeV.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          case 507: // 'Horizontal distance to bolts'
            if (IsActive(38))
            {
              return new EditionVariableData(38, TopFlangePlateBeamLeH.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          case 511: // 'Holes diameter'
            if (IsActive(39))
            {
              return new EditionVariableData(39, LanguageReport.Description(TopFlangePlateBeamHoleType), null, null);
            }
            break;
          case 512: // 'Holes oriented'
            if (IsActive(40))
            {
              return new EditionVariableData(40, LanguageReport.Description(TopFlangePlateBeamVertSlot), null, null);
            }
            break;
          case 514: // 'Beam Weld size'
            if (IsActive(43))
            {
              return new EditionVariableData(43, TopFlangePlateBeamWeldSize.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          case 560: // 'Support weld size'
            if (IsActive(45))
            {
              return new EditionVariableData(45, TopFlangePlateSupportWeldSize.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          case 544: // 'Length'
            if (IsActive(46))
            {
              return new EditionVariableData(46, BottomFlangePlateLength.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          case 545: // 'Width'
            if (IsActive(47))
            {
              return new EditionVariableData(47, BottomFlangePlateWidth.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          case 546: // 'Thickness'
            if (IsActive(48))
            {
              return new EditionVariableData(48, BottomFlangePlateThickness.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          case 535: // 'Vertical distance to bolts'
            if (IsActive(49))
            {
              return new EditionVariableData(49, BottomFlangePlateBeamLeV.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          case 536: // 'Horizontal distance to bolts'
            if (IsActive(50))
            {
              return new EditionVariableData(50, BottomFlangePlateBeamLeH.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          case 540: // 'Holes diameter'
            if (IsActive(51))
            {
              return new EditionVariableData(51, LanguageReport.Description(BottomFlangePlateBeamHoleType), null, null);
            }
            break;
          case 541: // 'Holes oriented'
            if (IsActive(52))
            {
              return new EditionVariableData(52, LanguageReport.Description(BottomFlangePlateBeamVertSlot), null, null);
            }
            break;
          case 543: // 'Beam Weld size'
            if (IsActive(54))
            {
              return new EditionVariableData(54, BottomFlangePlateBeamWeldSize.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          case 570: // 'Support weld size'
            if (IsActive(56))
            {
              return new EditionVariableData(56, BottomFlangePlateSupportWeldSize.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          case 67: // 'Length'
            if (IsActive(61))
            {
              return new EditionVariableData(61, Ls.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          case 68: // 'Width'
            if (IsActive(62))
            {
              return new EditionVariableData(62, Bs.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          case 69: // 'Corner clips length'
            if (IsActive(63))
            {
              return new EditionVariableData(63, CcLength.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          // Code 66 maps to the stiffener thickness, ID 65; code 64 has no case and throws.
          case 66: // 'Thickness'
            if (IsActive(65))
            {
              return new EditionVariableData(65, Ts.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          case 70: // 'Weld size'
            if (IsActive(70))
            {
              return new EditionVariableData(70, StiffenersWeldSize.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          // Code 71 maps to the panel-zone thickness, ID 74, which is enabled for any panel-zone
          // type except None.
          case 71: // 'Thickness'
            if (IsActive(74))
            {
              return new EditionVariableData(74, WebStiffenerTp.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          // Code 72 maps to the doubler extension length, ID 78, which needs non-flush doublers.
          case 72: // 'Extension length (i1 + i2 )'
            if (IsActive(78))
            {
              return new EditionVariableData(78, DoublersExtensionLength.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          case 73: // 'Weld size'
            if (IsActive(83))
            {
              return new EditionVariableData(83, WebStiffenerWeldSize.ToUnitSystem().ToSmartString(), null, null);
            }
            break;
          // An unknown code is treated as a caller error rather than returning invalid data.
          default:
            throw new System.ArgumentException();
        }
        // Reached through break when the matching input is disabled.
        return EditionVariableData.CreateAsInvalid();
      }
      // Any Location other than 0.
      throw new System.ArgumentException();
    }

    /// <summary>
    /// Assign the model data to the connection
    /// </summary>
    /// <param name="ModelJoint">Model of the joint</param>
    /// <param name="ModelDesignParameters">The model design parameters</param>
    /// <param name="Conversors">Conversors for some specific stability material values</param>
    public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
    {
      // Copies members, materials and flags from the analysis model joint into the inputs;
      // ModelJoint is expected to be an IModelJointBeamColumnFlange, since its properties are read
      // directly.
      IModelJointBeamColumnFlange joint = ModelJoint as IModelJointBeamColumnFlange;
      // ModelDesignParameters is expected to be an IModelJointDesignSupportBeamNZS, since its
      // seismic flag is read directly.
      IModelJointDesignSupportBeamNZS parameters = ModelDesignParameters as IModelJointDesignSupportBeamNZS;

      // Seismic and opposite-connection flags are always overwritten; connection type, plates,
      // bolts and stiffeners are not taken from the model.
      SeismicProvisions = parameters.ConsiderSeismicProvisions;
      HasOppositeConnection = joint.HasOppositeConnection;
      // Each member read is guarded on its own, so a missing beam, opposite beam or column leaves
      // that member's inputs at their current values.
      if(joint.Beam != null)
      {
        BeamSection = joint.Beam.Section;
      }
      if(joint.Beam != null)
      {
        BeamPlateMaterial = joint.Beam.Material;
      }
      if(joint.Beam != null)
      {
        // The model's setback is a plain number, wrapped with the current Setback as the sample.
        Setback = Quantity.FromSample(joint.Beam.SetBack, Setback);
      }
      if(joint.Beam != null)
      {
        BeamFlangePosition = joint.Beam.FlangePosition;
      }
      // Only section and material come from the opposite beam; connector type, thickness and weld
      // size keep their current values.
      if(joint.OppositeBeam != null)
      {
        LeftBeamSection = joint.OppositeBeam.Section;
      }
      if(joint.OppositeBeam != null)
      {
        LeftBeamMaterial = joint.OppositeBeam.Material;
      }
      if(joint.Column != null)
      {
        SupportSection = joint.Column.Section;
      }
      if(joint.Column != null)
      {
        SupportPlateMaterial = joint.Column.Material;
      }
      if(joint.Column != null)
      {
        SupportFlangePosition = joint.Column.FlangePosition;
      }
      if(joint.Column != null)
      {
        // ColumnEnd is set from the column's IsTop flag, which in turn enables the end distance
        // input, ID 23.
        ColumnEnd = joint.Column.IsTop;
      }
    }

    /// <summary>
    /// Bolt Beam Flange plates To Column Flange  Connection
    /// </summary>
    public Boolean ASFlangePlateBoltedBCF_Visible()
    {
      // Bolted view needs an I-shaped support and a bolted beam; the welded view below differs
      // only in the connection type.
      return MatchesShape(SupportSection, SectionShapes.I) && BeamConnectionType == ConnectionTypes.Bolted;
    }

    /// <summary>
    /// Welded Beam Flange plates To Column Flange  Connection
    /// </summary>
    public Boolean ASFlangePlateWeldedBCF_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.I) && BeamConnectionType == ConnectionTypes.Welded;
    }

    /// <summary>
    /// Number of bolts in a column
    /// </summary>
    public Boolean FlangePlateBeamNcol_Visible()
    {
      // Bolt column count is shown for bolted beams, while AssingData always sends two columns.
      return BeamConnectionType == ConnectionTypes.Bolted;
    }

    /// <summary>
    /// Length
    /// </summary>
    public Boolean TopFlangePlateLength_Visible()
    {
      // Shown for any connection type other than Welded; the top and bottom length and width
      // methods share this rule.
      return BeamConnectionType != ConnectionTypes.Welded;
    }

    /// <summary>
    /// Width
    /// </summary>
    public Boolean TopFlangePlateWidth_Visible()
    {
      return BeamConnectionType != ConnectionTypes.Welded;
    }

    /// <summary>
    /// Length
    /// </summary>
    public Boolean BottomFlangePlateLength_Visible()
    {
      return BeamConnectionType != ConnectionTypes.Welded;
    }

    /// <summary>
    /// Width
    /// </summary>
    public Boolean BottomFlangePlateWidth_Visible()
    {
      return BeamConnectionType != ConnectionTypes.Welded;
    }

    /// <summary>
    /// Transverse stiffener Column
    /// </summary>
    public Boolean ASTransverseStiffeners_Visible()
    {
      // Unlike the description and length methods below, this one does not test the support shape.
      return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
    }

    /// <summary>
    /// Stiffened plate
    /// </summary>
    public Boolean TransStiffenerDescription_Visible()
    {
      // Stiffener description and length need an I-shaped support and a location other than None.
      return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
    }

    /// <summary>
    /// Length
    /// </summary>
    public Boolean TransStiffenerLength_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
    }

    /// <summary>
    /// Diagonal stiffener
    /// </summary>
    public Boolean ASDiagonalStiffener_Visible()
    {
      // Diagonal and doubler views follow the panel-zone type alone; the description methods below
      // add the I-shape test.
      return WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
    }

    /// <summary>
    /// Doubler
    /// </summary>
    public Boolean ASDoubler_Visible()
    {
      return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
    }

    /// <summary>
    /// Doubler
    /// </summary>
    public Boolean PanelZoneStiffenerDescription_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
    }

    /// <summary>
    /// Diagonal Stiffener
    /// </summary>
    public Boolean PanelZoneBSDiagonalStiffenerDescription_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
    }

    /// <summary>
    /// Width
    /// </summary>
    public Boolean PanelZoneStiffenerWidth_Visible()
    {
      // Panel-zone width and length follow the Transverse panel-zone type.
      return WebPanelZoneStiffenersType == WebStiffenerType.Transverse;
    }

    /// <summary>
    /// Length
    /// </summary>
    public Boolean PanelZoneStiffenerLength_Visible()
    {
      return WebPanelZoneStiffenersType == WebStiffenerType.Transverse;
    }
      /// <summary>
      /// Test if a model joint can be asigned to this connection
      /// </summary>
      /// <param name="ModelJoint">The model joint</param>
      /// <param name="Errors">The errors data when not able to assign</param>
      /// <returns>True if the model joint can be assigned</returns>
      public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
    {
      // ModelJoint is expected to be an IModelJointBeamColumnFlange, since its properties are read
      // directly below.
      IModelJointBeamColumnFlange joint = ModelJoint as IModelJointBeamColumnFlange;
      IModelJointDesignSupportBeamNZS parameters = ModelJoint.DesignParameters as IModelJointDesignSupportBeamNZS;

      // Collects every failing rule instead of stopping at the first, so one joint can report
      // several codes at once.
      List<int> Error = new List<int>();
      // Example: a non-prismatic joint that is also not fixed yields codes 13 and 14 and false; a
      // prismatic fixed joint with no angles on its beam yields an empty array and true.
      if (!joint.AreMembersPrismatic)
        Error.Add(13);
      if (!joint.IsFixed)
        Error.Add(14);
      // Angle check runs only when a beam is present; a joint without a beam never reports 15.
      if(joint.Beam != null && joint.Beam.HasAngles)
        Error.Add(15);
      // Errors is always assigned, empty when every rule passes.
      Errors = Error.ToArray();
      return Error.Count == 0;
    }
}
}
