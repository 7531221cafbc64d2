using System;
using System.Linq;
using System.Collections.Generic;
using Bentley.Structural.Units;

using General.Core;
using General.Data;
using General.DataRepository;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements;
using SteelConnectionElements;

using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesign.Connections
{
	/// <summary>
	/// Class that holds the input data for a seated connection to design
	/// </summary>
	[Connection("Bentley.NZS.SeatedBCF", "SC", "NZSSeatedBCF.html", "{29A1C672-E8AA-4E72-9DE6-AD5032189A10}")]
	[NZSConnection("Shear", "BeamToColumnFlange", "Seated")]
	[Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamNZS))]
	[Design(typeof(FlangeAnglesJoint), typeof(DesignParametersNZS))]
	public class SeatedBCF : SteelConnection, ISeatedBCF
	{
		readonly IConnectionDatabase mDatabase;

		#region Public Properties/Variables

		// ************************* Connection Properties *************************

		/// <summary>
		/// Load definition of the connection
		/// </summary>
		[Descriptor]
		public LoadsV2 Loads { get; private set; }

		// ********************** Joint-generic variables **************************

		/// <summary>
		/// Flag that indicates if the connection is located at the edge of a member
		/// </summary>
		[Descriptor]
		public ElementEdgeType EdgeType { get; set; }

		/// <summary>
		/// Flag that indicates if the connection is in a corrosive environment
		/// </summary>
		[Descriptor]
		public bool IsCorrosionExposed { get; set; }

		/// <summary>
		/// Flag that indicates if threads should be included in the bolt shear capacity
		/// </summary>
		[Descriptor]
		public bool ThreadsIncludedInShearPlane { get; set; }

		/// <summary>
		/// Weld Category for weld quality
		/// </summary>
		[Descriptor]
		public WeldingCategory WeldCategory { get; set; }

		/// <summary>
		/// Beam section
		/// </summary>
		[Descriptor]
		public string BeamSection { get; set; }

		/// <summary>
		/// Beam material
		/// </summary>
		[Descriptor]
		public string BeamMaterial { get; set; }

		/// <summary>
		/// Horizontal eccentricity of the seat reaction
		/// </summary>
		[Descriptor]
		public Quantity HorizontalEccentricity { get; set; }

		/// <summary>
		/// Beam setback from the face of the support member
		/// </summary>
		[Descriptor]
		public Quantity Setback { get; set; }

		/// <summary>
		/// Beam flange position for built up I shapes
		/// </summary>
		[Descriptor]
		public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

		// * Support data *

		/// <summary>
		/// Support section
		/// </summary>
		[Descriptor]
		public string SupportSection { get; set; }

		/// <summary>
		/// Support material
		/// </summary>
		[Descriptor]
		public string SupportMaterial { get; set; }

		/// <summary>
		/// Support flange position for built up I shapes
		/// </summary>
		[Descriptor]
		public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

		/// <summary>
		/// Is the beam connected to the end of a column
		/// </summary>
		[Descriptor]
		public bool ColumnEnd { get; set; }

		// *  Seating Connection *

		/// <summary>
		/// Type of seat connection to use
		/// </summary>
		[Descriptor]
		public SeatConnectorType ConnectorType { get; set; }

		// * Seat Angle Section *

		/// <summary>
		/// Seat angle section
		/// </summary>
		[Descriptor]
		public string SeatAngleSection { get; set; }

		/// <summary>
		/// Seat angle material
		/// </summary>
		[Descriptor]
		public string SeatAngleMaterial { get; set; }

		/// <summary>
		/// Angle orientation
		/// True if short side is attached to the beam web
		/// False if short side is attached to the support
		/// </summary>
		[Descriptor]
		public bool AngleShortSideOnBeam { get; set; }

		/// <summary>
		/// Experienced engineers choice for seat angle length when welded to the supporting member
		/// </summary>
		[Descriptor]
		public Quantity AngleLengthWhenWelded { get; set; }

		/// <summary>
		/// Flag that indicates if tee or angle seating connectors includes stiffeners between the seat connector and the beam
		/// </summary>
		[Descriptor]
		public bool HasAngleStiffener { get; set; }

		/// <summary>
		/// Tee or angle stiffener thickness 
		/// </summary>
		[Descriptor]
		public Quantity StiffenerThickness { get; set; }

		/// <summary>
		/// Material for the seat stiffener plate
		/// </summary>
		[Descriptor]
		public string SeatStiffenerMaterial { get; set; }

		/// <summary>
		/// Weld size from stiffener to seat angle or tee plate
		/// </summary>
		[Descriptor]
		public string SeatStiffenerWeldToPlate { get; set; }

		/// <summary>
		/// Weld size from stiffener to beam
		/// </summary>
		[Descriptor]
		public Quantity SeatStiffenerWeldSize { get; set; }

		/// <summary>
		/// Tee plate horizontal with 
		/// </summary>
		[Descriptor]
		public Quantity TeeSeatPlateWidth { get; set; }

		/// <summary>
		/// Tee plate length
		/// </summary>
		[Descriptor]
		public Quantity TeeSeatPlateLength { get; set; }

		/// <summary>
		/// Seat tee plate thickness
		/// </summary>
		[Descriptor]
		public Quantity TeeSeatPlateThickness { get; set; }

		/// <summary>
		/// Depth of stem which is welded to tee plate
		/// </summary>
		[Descriptor]
		public Quantity TeePlateVerticalDepth { get; set; }

		/// <summary>
		/// Thickness of stem which is welded to tee plate
		/// </summary>
		[Descriptor]
		public Quantity TeePlateVerticalThickness { get; set; }

		// * Seat Bolts to Support *

		/// <summary>
		/// Support connection type for the angle
		/// </summary>
		[Descriptor]
		public ConnectionTypes SupportConnectionType { get; set; }

		/// <summary>
		/// Bolt grade used in the connection
		/// </summary>
		[Descriptor]
		public string SupportBolts { get; set; }

		/// <summary>
		/// Number of bolts in each row
		/// </summary>
		[Descriptor]
		public int SupportBoltsNrow { get; set; }

		/// <summary>
		/// Number of columns of bolts
		/// </summary>
		[Descriptor]
		public int SupportBoltsNcol { get; set; }

		/// <summary>
		/// Horizontal spacing for seat to support bolts
		/// </summary>
		[Descriptor]
		public Quantity SupportBoltsSpaH { get; set; }

		/// <summary>
		/// Vertical spacing for seat to support bolts
		/// </summary>
		[Descriptor]
		public Quantity SupportBoltsSpaV { get; set; }

		/// <summary>
		/// Horizontal edge distance for seat to support bolts
		/// </summary>
		[Descriptor]
		public Quantity AngleSupportBoltsLeH { get; set; }

		/// <summary>
		/// Vertical edge distance for seat to support bolts
		/// </summary>
		[Descriptor]
		public Quantity AngleSupportBoltsLeV { get; set; }

		/// <summary>
		/// Type of hole for bolts to angle for angle seats
		/// </summary>
		[Descriptor]
		public HoleTypes AngleSupportBoltsHoleType { get; set; }

		/// <summary>
		/// Is angle in slotted hole vertical direction
		/// </summary>
		[Descriptor]
		public SlotDirection AngleSupportBoltsVertSlot { get; set; }

		/// <summary>
		/// Type of holes for tee plate
		/// </summary>
		[Descriptor]
		public HoleTypes SupportBoltsHoleType { get; set; }

		/// <summary>
		/// Is tee plate in slotted hole vertical direction
		/// </summary>
		[Descriptor]
		public SlotDirection SupportBoltsVertSlot { get; set; }

		// * Support Weld to WebSupport Weld to flange *

		/// <summary>
		/// Material to weld seat angle to support web
		/// </summary>
		[Descriptor]
		public string SupportWeld { get; set; }

		/// <summary>
		/// Weld size of the seat angle excluding stiffeners to the support web
		/// </summary>
		[Descriptor]
		public Quantity SupportWeldSize { get; set; }

		// Seat to Beam Connection

		/// <summary>
		/// Bolt grade used in the connection to the beam
		/// </summary>
		[Descriptor]
		public string BeamBolts { get; set; }

		/// <summary>
		/// Horizontal spacing for seat to beam bolts
		/// </summary>
		[Descriptor]
		public Quantity BeamBoltsSpaH { get; set; }

		// * Top angles dimensional data *

		/// <summary>
		/// Indicates what type of top angle (none, one or two angles)
		/// to be generated for the connection
		/// </summary>
		[Descriptor]
		public AngleLocation TopAngleLocation { get; set; }

		/// <summary>
		/// The section type of the top angle
		/// </summary>
		[Descriptor]
		public string TopAngleSection { get; set; }

		/// <summary>
		/// The material grade of the top angle
		/// </summary>
		[Descriptor]
		public string TopAngleMaterial { get; set; }

		/// <summary>
		/// Length of the angle cleat if welded to the web 
		/// </summary>
		[Descriptor]
		public Quantity TopAngleLengthWhenWelded { get; set; }

		/// <summary>
		/// Flag indicating the angle is orientated with the short side
		/// on the beam side (as opposed to the supporting member)
		/// </summary>
		[Descriptor]
		public bool TopAngleShortSideOnBeam { get; set; }

		// *  Top Angles to Beam connection *

		/// <summary>
		/// Stores the angle connection type to the beam
		/// </summary>
		[Descriptor]
		public ConnectionTypes TopAngleBeamConnectionType { get; set; }

		/// <summary>
		/// Bolt grade used in the top angle connection to the beam
		/// </summary>
		[Descriptor]
		public string TopAngleBeamBolts { get; set; }

		/// <summary>
		/// Number of column of bolts of top angle to beam web
		/// </summary>
		[Descriptor]
		public int TopAngleBeamBoltsNcol { get; set; }

		/// <summary>
		/// Horizontal spacing of the bolts from the top angle to beam web
		/// </summary>
		[Descriptor]
		public Quantity TopAngleBeamBoltsSpaH { get; set; }

		/// <summary>
		/// Horizontal edge distance of the bolts from the top angle to the beam web
		/// </summary>
		[Descriptor]
		public Quantity TopAngleBeamBoltsLeH { get; set; }

		/// <summary>
		/// Vertical edge distance of the bolts from the top angle to the beam web
		/// </summary>
		[Descriptor]
		public Quantity TopAngleBeamBoltsLeV { get; set; }

		/// <summary>
		/// Short leg weld that is provided between the top_angle and the beam 
		/// </summary>
		[Descriptor]
		public string TopAngleBeamWeld { get; set; }

		/// <summary>
		/// Weld size detailed for the plate to beam connection
		/// </summary>
		[Descriptor]
		public Quantity TopAngleBeamWeldSize { get; set; }

		// *  Top Angles to Support connection *

		/// <summary>
		/// Stores the angle connection type to the supporting member
		/// </summary>
		[Descriptor]
		public ConnectionTypes TopAngleSupportConnectionType { get; set; }

		/// <summary>
		/// Bolt grade of the angle welded to the supporting member
		/// </summary>
		[Descriptor]
		public string TopAngleSupportBolts { get; set; }

		/// <summary>
		/// Number of columns of bolts to a supporting web
		/// </summary>
		[Descriptor]
		public int TopAngleSupportBoltsNcol { get; set; }

		/// <summary>
		/// Horizontal spacing of the bolts to a supporting web
		/// </summary>
		[Descriptor]
		public Quantity TopAngleSupportBoltsSpaH { get; set; }

		/// <summary>
		/// Horizontal edge distance of the bolts to a supporting web
		/// </summary>
		[Descriptor]
		public Quantity TopAngleSupportBoltsLeH { get; set; }

		/// <summary>
		/// Vertical edge distance of the bolts to a supporting web
		/// </summary>
		[Descriptor]
		public Quantity TopAngleSupportBoltsLeV { get; set; }

		/// <summary>
		/// Short leg weld that is provided between the top angle and the supporting member
		/// </summary>
		[Descriptor]
		public string TopAngleSupportWeld { get; set; }

		/// <summary>
		/// Weld size detailed for the plate to supporting member connection
		/// </summary>
		[Descriptor]
		public Quantity TopAngleSupportWeldSize { get; set; }
		#endregion

		#region Private methods
		// Copy information from an existing spreadsheet when defining a new one
		private void CopySpreadsheetsTo(ISeatedBCF Target)
		{
			this.Loads.CopyDataTo(Target.Loads);
		}

		// Assigns all default values to the element
		private void AssignDefaultVariablesValue()
		{
			// Reset IConnection variables
			base.ResetToDefaults();

			// Joint-generic variables
			EdgeType = ElementEdgeType.Sheared;
			IsCorrosionExposed = false;
			ThreadsIncludedInShearPlane = true;
			WeldCategory = WeldingCategory.SP;

			// Beam
			BeamSection = mDatabase.Sections.DefaultI.Name;
			BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
			// These defaults are given as persistence strings with explicit units, so mixing units
			// is allowed. For example, eccentricity is 0 in, while setback is 10 mm.
			HorizontalEccentricity = Quantity.ParsePersistenceString("0 in");
			Setback = Quantity.ParsePersistenceString("10 mm");
			BeamFlangePosition = BuiltUpIFlangePosition.Top;

			// Support data
			SupportSection = mDatabase.Sections.DefaultI.Name;
			SupportMaterial = mDatabase.Materials.DefaultSteel.Name;
			SupportFlangePosition = BuiltUpIFlangePosition.Top;
			ColumnEnd = false;

			// Seating connection
			ConnectorType = SeatConnectorType.Angle;

			// Seat angle section
			SeatAngleSection = mDatabase.Sections.DefaultL.Name;
			SeatAngleMaterial = mDatabase.Materials.DefaultSteel.Name;
			AngleShortSideOnBeam = true;
			AngleLengthWhenWelded = Quantity.ParsePersistenceString("80 mm");
			HasAngleStiffener = false;
			StiffenerThickness = Quantity.ParsePersistenceString("10 mm");
			SeatStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
			SeatStiffenerWeldToPlate = mDatabase.Welds.Default.Name;
			SeatStiffenerWeldSize = Quantity.ParsePersistenceString("8 mm");

			// Seat Tee dimensions
			TeeSeatPlateWidth = Quantity.ParsePersistenceString("150 mm");
			TeeSeatPlateLength = Quantity.ParsePersistenceString("180 mm");
			TeeSeatPlateThickness = Quantity.ParsePersistenceString("12 mm");
			TeePlateVerticalDepth = Quantity.ParsePersistenceString("100 mm");
			TeePlateVerticalThickness = Quantity.ParsePersistenceString("12 mm");

			// Seat bolts
			SupportConnectionType = ConnectionTypes.Welded;
			SupportBolts = mDatabase.Bolts.Default.Name;
			SupportBoltsNrow = 1;
			SupportBoltsNcol = 2;
			SupportBoltsSpaH = Quantity.ParsePersistenceString("70 mm");
			SupportBoltsSpaV = Quantity.ParsePersistenceString("60 mm");
			AngleSupportBoltsLeH = Quantity.ParsePersistenceString("50 mm");
			AngleSupportBoltsLeV = Quantity.ParsePersistenceString("50 mm");
			AngleSupportBoltsHoleType = HoleTypes.Standard;
			AngleSupportBoltsVertSlot = SlotDirection.Horizontal;
			SupportBoltsHoleType = HoleTypes.Standard;
			SupportBoltsVertSlot = SlotDirection.Horizontal;

			// Seat weld
			SupportWeld = mDatabase.Welds.Default.Name;
			SupportWeldSize = Quantity.ParsePersistenceString("8 mm");

			// Beam bolts
			BeamBolts = mDatabase.Bolts.Default.Name;
			BeamBoltsSpaH = Quantity.ParsePersistenceString("70 mm");

			// Top Bolted Angles to Beam connection            
			TopAngleLocation = AngleLocation.None;
			TopAngleSection = mDatabase.Sections.DefaultL.Name;
			TopAngleMaterial = mDatabase.Materials.DefaultSteel.Name;
			TopAngleLengthWhenWelded = Quantity.ParsePersistenceString("4 in");
			TopAngleShortSideOnBeam = true;
			TopAngleBeamConnectionType = ConnectionTypes.Bolted;
			TopAngleBeamBolts = mDatabase.Bolts.Default.Name;
			TopAngleBeamBoltsNcol = 2;
			TopAngleBeamBoltsSpaH = Quantity.ParsePersistenceString("70 mm");
			TopAngleBeamBoltsLeH = Quantity.ParsePersistenceString("50 mm");
			TopAngleBeamBoltsLeV = Quantity.ParsePersistenceString("50 mm");
			TopAngleBeamWeld = mDatabase.Welds.Default.Name;
			TopAngleBeamWeldSize = Quantity.ParsePersistenceString("8 mm");

			// Top Angles to Supporting member connection
			TopAngleSupportConnectionType = ConnectionTypes.Welded;
			TopAngleSupportBolts = mDatabase.Bolts.Default.Name;
			TopAngleSupportBoltsNcol = 2;
			TopAngleSupportBoltsSpaH = Quantity.ParsePersistenceString("70 mm");
			TopAngleSupportBoltsLeH = Quantity.ParsePersistenceString("50 mm");
			TopAngleSupportBoltsLeV = Quantity.ParsePersistenceString("50 mm");
			TopAngleSupportWeld = mDatabase.Welds.Default.Name;
			TopAngleSupportWeldSize = Quantity.ParsePersistenceString("8 mm");
		}
		#endregion

		#region Overrides

		/// <summary>
		/// Variable IDs run from 1 to 66, and the count is one more than that. VariableName,
		/// HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData all key on the
		/// same IDs, so a new input needs an ID in every one of them and this count raised to
		/// match.
		/// </summary>
		const int DataCount = 67;

		/// Gets the count of database variables
		protected override int GetDataCount()
		{
			return DataCount;
		}

		/// Gets the names of database variables for export to data file
		protected override string VariableName(int ID)
		{
			switch (ID)
			{
			// Joint-generic variables		
			case 1: return NZSStrings.LABEL_CAR_00000001;
			// Several IDs share a label (5F, 1A, 21, 32, 15 and others). The section, material and
			// bolt names repeat across the beam, support, seat and top angle groups, so the label
			// alone does not identify the field.
			case 2: return NZSStrings.LABEL_CAR_00000002;
			case 3: return NZSStrings.LABEL_CAR_00000003;
			case 4: return NZSStrings.LABEL_CAR_00000004;
			case 5: return NZSStrings.LABEL_CAR_00000007;

			// Beam
			case 6: return NZSStrings.LABEL_CAR_0000005F;
			case 7: return NZSStrings.LABEL_CAR_0000001A;
			case 8: return NZSStrings.LABEL_CAR_0000000E;
			case 9: return NZSStrings.LABEL_CAR_0000000F;
			case 10: return NZSStrings.LABEL_CAR_00000010;

			// Support
			case 11: return NZSStrings.LABEL_CAR_0000005F;
			case 12: return NZSStrings.LABEL_CAR_0000001A;
			case 13: return NZSStrings.LABEL_CAR_00000018;
			case 14: return NZSStrings.LABEL_CAR_00000017;

			// Seating connection type
			case 15: return NZSStrings.LABEL_MAR_00000002;

			// Angle properties
			case 16: return NZSStrings.LABEL_CAR_0000005F;
			case 17: return NZSStrings.LABEL_CAR_0000001A;
			case 18: return NZSStrings.LABEL_CAR_0000001B;
			case 19: return NZSStrings.LABEL_MAR_00000003;
			case 20: return NZSStrings.LABEL_MAR_00000004;
			case 21: return NZSStrings.LABEL_MAR_00000005;

			// Seat/stiffener plate properties
			case 22: return NZSStrings.LABEL_MAR_00000006;
			case 23: return NZSStrings.LABEL_MAR_00000007;
			case 24: return NZSStrings.LABEL_MAR_00000008;

			// Tee properties
			case 25: return NZSStrings.LABEL_MAR_00000009;
			case 26: return NZSStrings.LABEL_MAR_0000000A;
			case 27: return NZSStrings.LABEL_MAR_0000000B;
			case 28: return NZSStrings.LABEL_MAR_0000000C;
			case 29: return NZSStrings.LABEL_MAR_0000000D;

			// Seat to support
			case 30: return NZSStrings.LABEL_CAR_00000020;
			case 31: return NZSStrings.LABEL_CAR_00000021;
			case 32: return NZSStrings.LABEL_CAR_00000169;
			case 33: return NZSStrings.LABEL_CAR_0000016A;
			case 34: return NZSStrings.LABEL_MAR_0000000E;
			case 35: return NZSStrings.LABEL_MAR_0000000F;
			case 36: return NZSStrings.LABEL_CAR_00000027;
			case 37: return NZSStrings.LABEL_CAR_00000026;
			case 38: return NZSStrings.LABEL_CAR_0000002A;
			case 39: return NZSStrings.LABEL_CAR_0000002B;
			case 40: return NZSStrings.LABEL_CAR_00000030;
			case 41: return NZSStrings.LABEL_CAR_00000031;
			case 42: return NZSStrings.LABEL_CAR_00000032;
			case 43: return NZSStrings.LABEL_MAR_00000010;

			// Seat to beam
			case 44: return NZSStrings.LABEL_CAR_00000021;
			case 45: return NZSStrings.LABEL_MAR_0000000E;

			// Seat welds
			case 46: return NZSStrings.LABEL_MAR_00000011;
			case 47: return NZSStrings.LABEL_MAR_00000012;
			case 48: return NZSStrings.LABEL_MAR_00000013;
			case 49: return NZSStrings.LABEL_MAR_00000014;

			// Top Angle
			case 50: return NZSStrings.LABEL_CAR_0000001B;
			case 51: return NZSStrings.LABEL_MAR_00000015;
			case 52: return NZSStrings.LABEL_CAR_00000021;
			case 53: return NZSStrings.LABEL_CAR_0000016A;
			case 54: return NZSStrings.LABEL_MAR_00000016;
			case 55: return NZSStrings.LABEL_MAR_00000017;
			case 56: return NZSStrings.LABEL_MAR_00000018;
			case 57: return NZSStrings.LABEL_CAR_0000002C;
			case 58: return NZSStrings.LABEL_MAR_00000019;
			case 59: return NZSStrings.LABEL_MAR_00000015;
			case 60: return NZSStrings.LABEL_CAR_00000021;
			case 61: return NZSStrings.LABEL_MAR_0000001A;
			case 62: return NZSStrings.LABEL_MAR_00000016;
			case 63: return NZSStrings.LABEL_MAR_00000017;
			case 64: return NZSStrings.LABEL_MAR_00000018;
			case 65: return NZSStrings.LABEL_CAR_00000032;
			case 66: return NZSStrings.LABEL_MAR_0000001B;
			}
			// IDs without a label return an empty name. Those include 0, 67 and above, and any gap
			// left in the 1 to 66 range.
			return string.Empty;
		}

		/// <summary>
		/// Checks for errors in the input for a given ID
		/// </summary>
		/// <param name="ID">Database variable ID to check for errors</param>
		/// <returns>Error code for the problem encountered. Null if no error is found</returns>		
		protected override int? HasError(int ID)
		{
			switch (ID)
			{
			// Beam section
			case 6:
				// Checks for names follow a set order: empty returns 0, a name not in the database
				// returns 1, and a shape or grade outside what this connection allows returns a
				// code specific to the field. The first failure wins.
				if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
				if (mDatabase.Sections[BeamSection] == null) return 1;
				if (!MatchesShape(BeamSection, SectionShapes.I)) return 12;
				break;

			// Beam material
			case 7:
				if (string.IsNullOrWhiteSpace(BeamMaterial)) return 0;
				if (mDatabase.Materials[BeamMaterial] == null) return 1;
				if (!ValidMaterial(BeamMaterial)) return 4;
				break;

			// Setback
			case 9:
				// The negated comparison also catches NaN, so a value that is not a number is
				// reported as error 7, the same as a negative setback. Zero is allowed.
				if (!(Setback.ToDouble() >= 0.0)) return 7;
				break;

			// Beam flange position
			case 10:
				if (!MatchesShape(BeamSection, SectionShapes.I)) return 2;
				break;

			// Support section
			case 11:
				if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
				if (mDatabase.Sections[SupportSection] == null) return 1;
				if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.EA)) return 30;
				break;

			// Support material
			case 12:
				if (string.IsNullOrWhiteSpace(SupportMaterial)) return 0;
				if (mDatabase.Materials[SupportMaterial] == null) return 1;
				if (!ValidMaterial(SupportMaterial)) return 4;
				break;

			// Angle properties
				
			// Angle Section
			case 16:
				if (string.IsNullOrWhiteSpace(SeatAngleSection)) return 0;
				if (mDatabase.Sections[SeatAngleSection] == null) return 1;
				if (!ValidSection(SeatAngleSection)) return 3;
				break;

			// Material for Angle
			case 17:
				if (string.IsNullOrWhiteSpace(SeatAngleMaterial)) return 0;
				if (mDatabase.Materials[SeatAngleMaterial] == null) return 1;
				if (!ValidMaterial(SeatAngleMaterial)) return 4;
				break;

			// Length
			case 19:
				// The same negated form is used in the checks below, so zero, negative and NaN
				// lengths, spacings and sizes all return the error code.
				if (!(AngleLengthWhenWelded.ToDouble() > 0.0)) return 5;
				break;

			// Seat/stiffener plate properties
				
			// Plate material
			case 22:
				if (string.IsNullOrWhiteSpace(SeatStiffenerMaterial)) return 0;
				if (mDatabase.Materials[SeatStiffenerMaterial] == null) return 1;
				// Unlike the other material checks, the stiffener plate returns code 2 for an
				// invalid grade instead of 4, so the UI message comes from a different entry.
				if (!ValidMaterial(SeatStiffenerMaterial)) return 2;
				break;

			// Seat weld
			case 23:
				if (string.IsNullOrWhiteSpace(SeatStiffenerWeldToPlate)) return 0;
				if (mDatabase.Welds[SeatStiffenerWeldToPlate] == null) return 1;
				if (!ValidWelds(SeatStiffenerWeldToPlate)) return 2;
				break;

			// Seat weld size
			case 24:
				if (!(SeatStiffenerWeldSize.ToDouble() > 0.0)) return 2;
				break;

			// Seat to support connection type
			case 30:
				// Read as a whole, the check passes when the support is Built_Up. It also passes
				// for an EA support that carries a Tee seat, or an EA support that carries an
				// Angle seat with Tension to the support. Any other pairing returns error 33.
				if ((!MatchesShape(SupportSection, SectionShapes.EA) || ConnectorType != SeatConnectorType.Tee)
					&& (!MatchesShape(SupportSection, SectionShapes.EA) || ConnectorType != SeatConnectorType.Angle || SupportConnectionType != ConnectionTypes.Welded))
						if (!MatchesShape(SupportSection, SectionShapes.I)) return 33;
				break;

			// Bolted connection for angle, stiffeners and plates
				
			// Bolt grade to support
			case 31:
				if (string.IsNullOrWhiteSpace(SupportBolts)) return 0;
				if (mDatabase.Bolts[SupportBolts] == null) return 1;
				if (!ValidBolt(SupportBolts)) return 10;
				break;

			// Number of rows of bolts
			case 32:
				if (SupportBoltsNrow <= 0) return 5;
				break;

			// Bolt spacing to support Horizontal from the web plate
			case 34:
				if (!(SupportBoltsSpaH.ToDouble() > 0.0)) return 5;
				break;

			// Bolt spacing to support Vertical from the web plate
			case 35:
				if (!(SupportBoltsSpaV.ToDouble() > 0.0)) return 5;
				break;

			// Bolt edge distance Horizontal
			case 36:
				if (!(AngleSupportBoltsLeH.ToDouble() > 0.0)) return 5;
				break;

			// Bolt edge distance Vertical
			case 37:
				if (!(AngleSupportBoltsLeV.ToDouble() > 0.0)) return 5;
				break;

			// Weld material to support
			case 42:
				if (string.IsNullOrWhiteSpace(SupportWeld)) return 0;
				if (mDatabase.Welds[SupportWeld] == null) return 1;
				if (!ValidWelds(SupportWeld)) return 9;
				break;

			// Weld size to support
			case 43:
				if (!(SupportWeldSize.ToDouble() > 0.0)) return 5;
				break;

			// Bolted connection to beam
				
			// Bolt grade to beam
			case 44:
				if (string.IsNullOrWhiteSpace(BeamBolts)) return 0;
				if (mDatabase.Bolts[BeamBolts] == null) return 1;
				if (!ValidBolt(BeamBolts)) return 10;
				break;

			// Bolt spacing
			case 45:
				if (!(BeamBoltsSpaH.ToDouble() > 0.0)) return 5;
				break;

			// Top Bolted Angles to Beam connection properties
				
			// Angle section
			case 47:
				if (string.IsNullOrWhiteSpace(TopAngleSection)) return 0;
				if (mDatabase.Sections[TopAngleSection] == null) return 1;
				if (!ValidSection(TopAngleSection)) return 3;
				break;

			// Angle material
			case 48:
				if (string.IsNullOrWhiteSpace(TopAngleMaterial)) return 0;
				if (mDatabase.Materials[TopAngleMaterial] == null) return 1;
				if (!ValidMaterial(TopAngleMaterial)) return 4;
				break;
			
			// Length of angle for welds
			case 49: 
				if (!(TopAngleLengthWhenWelded.ToDouble() > 0.0)) return 5;
				break;

			// Bolted connection material
			case 52:
				if (string.IsNullOrWhiteSpace(TopAngleBeamBolts)) return 0;
				if (mDatabase.Bolts[TopAngleBeamBolts] == null) return 1;
				if (!ValidBolt(TopAngleBeamBolts)) return 10;
				break;

			// Number of bolted columns
			case 53:
				// Top angle bolt groups need at least two columns, which is also the default. A
				// single column is reported as error 18.
				if (TopAngleBeamBoltsNcol < 2) return 18;
				break;
			
			// Bolt spacing 2
			case 54:
				if (!(TopAngleBeamBoltsSpaH.ToDouble() > 0.0)) return 5;
				break;

			// Bolt spacing 3
			case 55:
				if (!(TopAngleBeamBoltsLeH.ToDouble() > 0.0)) return 5;
				break;

			// Bolt spacing 4
			case 56: 
				if (!(TopAngleBeamBoltsLeV.ToDouble() > 0.0)) return 5;
				break;

			// Weld material to beam
			case 57:
				if (string.IsNullOrWhiteSpace(TopAngleBeamWeld)) return 0;
				if (mDatabase.Welds[TopAngleBeamWeld] == null) return 1;
				if (!ValidWelds(TopAngleBeamWeld)) return 9;
				break;

			// Weld size to beam
			case 58: 
				if (!(TopAngleBeamWeldSize.ToDouble() > 0.0)) return 5;
				break;

			case 59:
				// The same rule applies to the top angle: an EA support passes only with Tension
				// to the support, and a Built_Up support passes with either type.
				if (!MatchesShape(SupportSection, SectionShapes.EA) || TopAngleSupportConnectionType != ConnectionTypes.Welded)
					if (!MatchesShape(SupportSection, SectionShapes.I)) return 33;
				break;

			// Bolt material
			case 60: 
				if (string.IsNullOrWhiteSpace(TopAngleSupportBolts)) return 0;
				if (mDatabase.Bolts[TopAngleSupportBolts] == null) return 1;
				if (!ValidBolt(TopAngleSupportBolts)) return 10;
				break;

			// Number of columns of bolts
			case 61:
				if (TopAngleSupportBoltsNcol < 2) return 18;
				break;

			// Bolt spacing 2
			case 62: 
				if (!(TopAngleSupportBoltsSpaH.ToDouble() > 0.0)) return 5;
				break;

			// Bolt spacing 3
			case 63: 
				if (!(TopAngleSupportBoltsLeH.ToDouble() > 0.0)) return 5;
				break;

			// Bolt spacing 4
			case 64:
				if (!(TopAngleSupportBoltsLeV.ToDouble() > 0.0)) return 5;
				break;

			// Weld material to supporting member
			case 65:
				if (string.IsNullOrWhiteSpace(TopAngleSupportWeld)) return 0;
				if (mDatabase.Welds[TopAngleSupportWeld] == null) return 1;
				if (!ValidWelds(TopAngleSupportWeld)) return 9;
				break;

			// Weld size to the supporting member
			case 66:
				if (!(TopAngleSupportWeldSize.ToDouble() > 0.0)) return 5;
				break;
			}
			return null;
		}

		/// <summary>
		/// Constructor. Creates an instance of the connection with possible auto-update
		/// </summary>
		/// <param name="ID">ID the instance of the connection should be created for</param>
		/// <param name="Database">Database information required to populate drop down lists</param>
		public SeatedBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
		{
			// The database must be stored before the defaults are assigned, because every default
			// section, material, bolt and weld name is read from it.
			mDatabase = Database;

			// Assigns default values to sketching variables
			AssignDefaultVariablesValue();

			// Create spreadsheets
			Loads = new LoadsV2("Loads");
		}

		/// <summary>
		/// Copy all the data that is displayed in the UI to the target, this will be used to copy the data when we do multisection 
		/// </summary>
		/// <param name="Target">Instance to which to copy the data to</param>
		public override void CopyDataTo(IConnection Target)
		{
			base.CopyDataTo(Target);

			// If Target is not an ISeatedBCF, n is null and the first assignment throws, so
			// callers must pass the same kind of connection.
			var n = Target as ISeatedBCF;

			// Joint-generic variables
			n.EdgeType = EdgeType;
			n.IsCorrosionExposed = IsCorrosionExposed;
			n.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
			n.WeldCategory = WeldCategory;

			n.BeamSection = BeamSection;
			n.BeamMaterial = BeamMaterial;
			n.HorizontalEccentricity = HorizontalEccentricity;
			n.Setback = Setback;
			n.BeamFlangePosition = BeamFlangePosition;

			n.SupportSection = SupportSection;
			n.SupportMaterial = SupportMaterial;
			n.SupportFlangePosition = SupportFlangePosition;
			n.ColumnEnd = ColumnEnd;

			n.ConnectorType = ConnectorType;

			n.SeatAngleSection = SeatAngleSection;
			n.SeatAngleMaterial = SeatAngleMaterial;
			n.AngleShortSideOnBeam = AngleShortSideOnBeam;
			n.AngleLengthWhenWelded = AngleLengthWhenWelded;
			n.HasAngleStiffener = HasAngleStiffener;
			n.StiffenerThickness = StiffenerThickness;
			n.SeatStiffenerMaterial = SeatStiffenerMaterial;
			n.SeatStiffenerWeldToPlate = SeatStiffenerWeldToPlate;
			n.SeatStiffenerWeldSize = SeatStiffenerWeldSize;

			n.TeeSeatPlateWidth = TeeSeatPlateWidth;
			n.TeeSeatPlateLength = TeeSeatPlateLength;
			n.TeeSeatPlateThickness = TeeSeatPlateThickness;
			n.TeePlateVerticalDepth = TeePlateVerticalDepth;
			n.TeePlateVerticalThickness = TeePlateVerticalThickness;

			n.SupportConnectionType = SupportConnectionType;
			n.SupportBolts = SupportBolts;
			n.SupportBoltsNrow = SupportBoltsNrow;
			n.SupportBoltsNcol = SupportBoltsNcol;
			n.SupportBoltsSpaH = SupportBoltsSpaH;
			n.SupportBoltsSpaV = SupportBoltsSpaV;
			n.AngleSupportBoltsLeH = AngleSupportBoltsLeH;
			n.AngleSupportBoltsLeV = AngleSupportBoltsLeV;
			n.AngleSupportBoltsHoleType = AngleSupportBoltsHoleType;
			n.AngleSupportBoltsVertSlot = AngleSupportBoltsVertSlot;
			n.SupportBoltsHoleType = SupportBoltsHoleType;
			n.SupportBoltsVertSlot = SupportBoltsVertSlot;
			n.SupportWeld = SupportWeld;
			n.SupportWeldSize = SupportWeldSize;

			n.BeamBolts = BeamBolts;
			n.BeamBoltsSpaH = BeamBoltsSpaH;

			n.TopAngleLocation = TopAngleLocation;
			n.TopAngleSection = TopAngleSection;
			n.TopAngleMaterial = TopAngleMaterial;
			n.TopAngleLengthWhenWelded = TopAngleLengthWhenWelded;
			n.TopAngleShortSideOnBeam = TopAngleShortSideOnBeam;
			n.TopAngleBeamConnectionType = TopAngleBeamConnectionType;
			n.TopAngleBeamBolts = TopAngleBeamBolts;
			n.TopAngleBeamBoltsNcol = TopAngleBeamBoltsNcol;
			n.TopAngleBeamBoltsSpaH = TopAngleBeamBoltsSpaH;
			n.TopAngleBeamBoltsLeH = TopAngleBeamBoltsLeH;
			n.TopAngleBeamBoltsLeV = TopAngleBeamBoltsLeV;
			n.TopAngleBeamWeld = TopAngleBeamWeld;
			n.TopAngleBeamWeldSize = TopAngleBeamWeldSize;
			n.TopAngleSupportConnectionType = TopAngleSupportConnectionType;
			n.TopAngleSupportBolts = TopAngleSupportBolts;
			n.TopAngleSupportBoltsNcol = TopAngleSupportBoltsNcol;
			n.TopAngleSupportBoltsSpaH = TopAngleSupportBoltsSpaH;
			n.TopAngleSupportBoltsLeH = TopAngleSupportBoltsLeH;
			n.TopAngleSupportBoltsLeV = TopAngleSupportBoltsLeV;
			n.TopAngleSupportWeld = TopAngleSupportWeld;
			n.TopAngleSupportWeldSize = TopAngleSupportWeldSize;

			// Copy spreadsheets                                                
			CopySpreadsheetsTo(n);
		}

		/// <summary>
		/// Calls the registry entry for isactive field 
		/// </summary>
		/// <param name="ID">Variable ID for which isactive is requested</param>
		/// <returns>True if the variable ID is active</returns>
		public override bool IsActive(int ID)
		{
			switch (ID)
			{
			// Horizontal eccentricity
			case 8:
				return MatchesShape(SupportSection, ConnectionDesignFramework.Database.SectionShapes.I);

			// Beam flange position
			case 10:
				// The beam flange position is never shown or compared. HasError still checks it
				// under ID 10, against the beam shape.
				return false;

			// Support flange position ENABLE IF it is not symmetric I section
			case 13:
				// The flange position matters only for an asymmetric Built_Up support. In a
				// symmetric section, either flange gives the same geometry.
				return MatchesShape(SupportSection, ConnectionDesignFramework.Database.SectionShapes.I) && !IsBuiltUpSectionSymmetric(SupportSection);

			// Column end 
			case 14:
				return MatchesShape(SupportSection, ConnectionDesignFramework.Database.SectionShapes.I);

			// Angle properties
				
			// Angle section properties
			case 16:
				return ConnectorType == SeatConnectorType.Angle;

			// Angle orientation
			case 18:
				return ConnectorType == SeatConnectorType.Angle;
			// Angle length
			case 19:
				return SupportConnectionType == ConnectionTypes.Welded && ConnectorType == SeatConnectorType.Angle;
			// Angle stiffener flag
			case 20:
				return ConnectorType == SeatConnectorType.Angle;

			// Stiffener thickness for angles
			case 21:
				return ConnectorType == SeatConnectorType.Angle && HasAngleStiffener;
		
			// Seat/stiffener plate properties
			// Plate material
			case 22: 
				// The plate material and welds apply to a Tee, which always has a stem plate, and
				// to an Angle only when it has a stiffener.
				return (ConnectorType == SeatConnectorType.Angle && HasAngleStiffener) || ConnectorType == SeatConnectorType.Tee;
			// Seat weld 
			case 23: 
				return (ConnectorType == SeatConnectorType.Angle && HasAngleStiffener) || ConnectorType == SeatConnectorType.Tee;
			// Seat weld size
			case 24: 
				return (ConnectorType == SeatConnectorType.Angle && HasAngleStiffener) || ConnectorType == SeatConnectorType.Tee;

			// Tee stiffener properties
			// Width
			case 25: 
				return ConnectorType == SeatConnectorType.Tee;
			// Tee seat plate length
			case 26: 
				return ConnectorType == SeatConnectorType.Tee;
			// Tee seat plate thickness
			case 27: 
				return ConnectorType == SeatConnectorType.Tee;
			// Tee plate vertical depth
			case 28: 
				return ConnectorType == SeatConnectorType.Tee;
			// Tee plate vert.thickness
			case 29: 
				return ConnectorType == SeatConnectorType.Tee;

			// Seat to support connection type
			case 30: 
				return ConnectorType == SeatConnectorType.Angle;
			// Seat to support
			// Bolt grade
			case 31: 
				return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Bolted;
			// no. of bolts of bolts in one row
			case 32: 
				return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Bolted;

			// Number of columns of bolts
			case 33: 
				// The seat-to-support column count is never editable. It keeps its default of 2,
				// and that value is still sent to the joint.
				return false;

			// Bolt pitch
			case 34: 
				return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Bolted;

			// Bolt Gage
			case 35: 
				// Vertical bolt spacing is meaningful only when there is more than one row. With a
				// single row, SupportBoltsSpaV is left out of comparison and read-back.
				return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Bolted && SupportBoltsNrow > 1;

			// Edge distance from top of angle to bolts
			case 36: 
				return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Bolted;

			// Edge distance from end of angle to bolts
			case 37: 
				return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Bolted;

			// Angle hole type
			case 38: 
				return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Bolted;

			// Slot
			case 39: 
				// The slot direction applies only to Short or Oversize holes. Standard holes have
				// no slot to orient.
				return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Bolted && (AngleSupportBoltsHoleType == HoleTypes.ShortSlot || AngleSupportBoltsHoleType == HoleTypes.Oversize);

			// Tee hole type
			case 40:
				return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Bolted;

			// Slot
			case 41:
				return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Bolted && (SupportBoltsHoleType == HoleTypes.ShortSlot || SupportBoltsHoleType == HoleTypes.Oversize);
			// Weld material to support
			case 42:
				return (ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Welded) || ConnectorType == SeatConnectorType.Tee;
			// Weld size to support
			case 43:
				return (ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Welded) || ConnectorType == SeatConnectorType.Tee;

			// Top Bolted Angles to Beam connection
				
			// Top angle length when welded
			case 49:
				// Because && binds tighter than ||, the whole test reduces to
				// TopAngleBeamConnectionType being Tension; the support side type has no effect on
				// the result.
				return (TopAngleBeamConnectionType == ConnectionTypes.Welded) && (TopAngleSupportConnectionType == ConnectionTypes.Welded) || TopAngleBeamConnectionType == ConnectionTypes.Welded;

			// Bolt grade
			case 52:
				return TopAngleBeamConnectionType == ConnectionTypes.Bolted;

			// No. of column of bolts
			case 53:
				return TopAngleBeamConnectionType == ConnectionTypes.Bolted;

			// Bolt spacing 2
			case 54:
				return TopAngleBeamConnectionType == ConnectionTypes.Bolted;

			// Bolt spacing 3
			case 55:
				return TopAngleBeamConnectionType == ConnectionTypes.Bolted;

			// Bolt spacing 4
			case 56:
				return TopAngleBeamConnectionType == ConnectionTypes.Bolted;

			// Weld material to beam
			case 57:
				return TopAngleBeamConnectionType == ConnectionTypes.Welded;

			// Weld size to beam
			case 58:
				return TopAngleBeamConnectionType == ConnectionTypes.Welded;

			// Top Angles to Supporting member
			// Bolt material
			case 60:
				return TopAngleSupportConnectionType == ConnectionTypes.Bolted;

			// No. of column of bolts
			case 61:
				return TopAngleSupportConnectionType == ConnectionTypes.Bolted;

			// Bolt spacing 2
			case 62:
				return TopAngleSupportConnectionType == ConnectionTypes.Bolted;

			// Bolt spacing 3
			case 63:
				return TopAngleSupportConnectionType == ConnectionTypes.Bolted;

			// Bolt spacing 4
			case 64:
				return TopAngleSupportConnectionType == ConnectionTypes.Bolted;

			// Weld material to supporting member
			case 65:
				return TopAngleSupportConnectionType == ConnectionTypes.Welded;

			// Weld size to supporting member
			case 66: 
				return TopAngleSupportConnectionType == ConnectionTypes.Welded;
			}

			// IDs without a case here (1 to 7, 9, 11, 12, 15, 17, 44 to 48, 50, 51 and 59, among
			// others) defer to the base class, so their activity comes from the base rules and not
			// from the connector choices.
			return base.IsActive(ID);
		}

		/// <summary>
		/// Function that returns a boolean if the given connection data is the same as this instance
		/// </summary>
		/// <param name="Other">Other instance to which to compare to</param>
		/// <returns></returns>
		public override bool EqualData(CDFConnection Other)
		{
			// This compares only the inputs that IsActive reports for this instance. Two
			// connections that differ only in hidden fields therefore count as equal. The check is
			// not symmetric when the two instances enable different fields.
			if (!(Other is SeatedBCF))
				return false;

			var o = Other as SeatedBCF;

			// Joint-generic variables
			if (IsActive(2) && o.EdgeType != EdgeType) return false;
			if (IsActive(3) && o.IsCorrosionExposed != IsCorrosionExposed) return false;
			if (IsActive(4) && o.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane) return false;
			if (IsActive(5) && o.WeldCategory != WeldCategory) return false;

			// A null string on either side throws here, not just a mismatch, so section, material,
			// bolt and weld names must be set before two connections are compared.
			if (IsActive(6) && !o.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(7) && !o.BeamMaterial.Equals(BeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(8) && o.HorizontalEccentricity != HorizontalEccentricity) return false;
			if (IsActive(9) && o.Setback != Setback) return false;
			if (IsActive(10) && o.BeamFlangePosition != BeamFlangePosition) return false;

			if (IsActive(11) && !o.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(12) && !o.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(13) && o.SupportFlangePosition != SupportFlangePosition) return false;
			if (IsActive(14) && o.ColumnEnd != ColumnEnd) return false;

			if (IsActive(15) && o.ConnectorType != ConnectorType) return false;

			if (IsActive(16) && !o.SeatAngleSection.Equals(SeatAngleSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(17) && !o.SeatAngleMaterial.Equals(SeatAngleMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(18) && o.AngleShortSideOnBeam != AngleShortSideOnBeam) return false;
			if (IsActive(19) && o.AngleLengthWhenWelded != AngleLengthWhenWelded) return false;
			if (IsActive(20) && o.HasAngleStiffener != HasAngleStiffener) return false;
			if (IsActive(21) && o.StiffenerThickness != StiffenerThickness) return false;

			if (IsActive(22) && !o.SeatStiffenerMaterial.Equals(SeatStiffenerMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(23) && !o.SeatStiffenerWeldToPlate.Equals(SeatStiffenerWeldToPlate, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(24) && o.SeatStiffenerWeldSize != SeatStiffenerWeldSize) return false;

			if (IsActive(25) && o.TeeSeatPlateWidth != TeeSeatPlateWidth) return false;
			if (IsActive(26) && o.TeeSeatPlateLength != TeeSeatPlateLength) return false;
			if (IsActive(27) && o.TeeSeatPlateThickness != TeeSeatPlateThickness) return false;
			if (IsActive(28) && o.TeePlateVerticalDepth != TeePlateVerticalDepth) return false;
			if (IsActive(29) && o.TeePlateVerticalThickness != TeePlateVerticalThickness) return false;

			if (IsActive(30) && o.SupportConnectionType != SupportConnectionType) return false;
			if (IsActive(31) && !o.SupportBolts.Equals(SupportBolts, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(32) && o.SupportBoltsNrow != SupportBoltsNrow) return false;
			if (IsActive(33) && o.SupportBoltsNcol != SupportBoltsNcol) return false;
			if (IsActive(34) && o.SupportBoltsSpaH != SupportBoltsSpaH) return false;
			if (IsActive(35) && o.SupportBoltsSpaV != SupportBoltsSpaV) return false;
			if (IsActive(36) && o.AngleSupportBoltsLeH != AngleSupportBoltsLeH) return false;
			if (IsActive(37) && o.AngleSupportBoltsLeV != AngleSupportBoltsLeV) return false;

			if (IsActive(38) && o.AngleSupportBoltsHoleType != AngleSupportBoltsHoleType) return false;
			if (IsActive(39) && o.AngleSupportBoltsVertSlot != AngleSupportBoltsVertSlot) return false;

			if (IsActive(40) && o.SupportBoltsHoleType != SupportBoltsHoleType) return false;
			if (IsActive(41) && o.SupportBoltsVertSlot != SupportBoltsVertSlot) return false;

			if (IsActive(42) && !o.SupportWeld.Equals(SupportWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(43) && o.SupportWeldSize != SupportWeldSize) return false;

			if (IsActive(44) && !o.BeamBolts.Equals(BeamBolts, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(45) && o.BeamBoltsSpaH != BeamBoltsSpaH) return false;

			if (IsActive(46) && o.TopAngleLocation != TopAngleLocation) return false;
			if (IsActive(47) && !o.TopAngleSection.Equals(TopAngleSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(48) && !o.TopAngleMaterial.Equals(TopAngleMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(49) && o.TopAngleLengthWhenWelded != TopAngleLengthWhenWelded) return false;
			if (IsActive(50) && o.TopAngleShortSideOnBeam != TopAngleShortSideOnBeam) return false;

			if (IsActive(51) && o.TopAngleBeamConnectionType != TopAngleBeamConnectionType) return false;
			if (IsActive(52) && !o.TopAngleBeamBolts.Equals(TopAngleBeamBolts, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(53) && o.TopAngleBeamBoltsNcol != TopAngleBeamBoltsNcol) return false;
			if (IsActive(54) && o.TopAngleBeamBoltsSpaH != TopAngleBeamBoltsSpaH) return false;
			if (IsActive(55) && o.TopAngleBeamBoltsLeH != TopAngleBeamBoltsLeH) return false;
			if (IsActive(56) && o.TopAngleBeamBoltsLeV != TopAngleBeamBoltsLeV) return false;
			if (IsActive(57) && !o.TopAngleBeamWeld.Equals(TopAngleBeamWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(58) && o.TopAngleBeamWeldSize != TopAngleBeamWeldSize) return false;

			if (IsActive(59) && o.TopAngleSupportConnectionType != TopAngleSupportConnectionType) return false;
			if (IsActive(60) && !o.TopAngleSupportBolts.Equals(TopAngleSupportBolts, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(61) && o.TopAngleSupportBoltsNcol != TopAngleSupportBoltsNcol) return false;
			if (IsActive(62) && o.TopAngleSupportBoltsSpaH != TopAngleSupportBoltsSpaH) return false;
			if (IsActive(63) && o.TopAngleSupportBoltsLeH != TopAngleSupportBoltsLeH) return false;
			if (IsActive(64) && o.TopAngleSupportBoltsLeV != TopAngleSupportBoltsLeV) return false;
			if (IsActive(65) && !o.TopAngleSupportWeld.Equals(TopAngleSupportWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(66) && o.TopAngleSupportWeldSize != TopAngleSupportWeldSize) return false;

			return true;
		}

		/// <summary>
		/// Assigns modeled data into the connection data   
		/// </summary>
		/// <param name="Joint">Joint to assign its data</param>
		/// <param name="DesignParameters">Design parameters to use in the design</param>
		public override void AssingData(Joint Joint, object DesignParameters)
		{
			// Both casts use as, so a joint of another type gives j as null and the first j
			// assignment throws. DesignParameters of another type is skipped quietly through the d
			// != null checks.
			var j = Joint as FlangeAnglesJoint;
			var d = DesignParameters as DesignParametersNZS;

			// Joint-generic variables
			if (d != null) d.EdgeType = EdgeType;
			if (d != null) d.IsCorrosionExposed = IsCorrosionExposed;
			if (d != null) d.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
			if (d != null) d.WeldCategory = WeldCategory;

			// Lookups by name can return null when the name is not in the database; HasError
			// reports that as code 1, and nothing here checks it.
			j.BeamSection = mDatabase.Sections[BeamSection];
			j.BeamMaterial = mDatabase.Materials[BeamMaterial];
			j.HorizontalEccentricity = HorizontalEccentricity.ToDouble();
			j.Setback = Setback.ToDouble();
			j.BeamFlangePosition = BeamFlangePosition;
			
			j.SupportSection = mDatabase.Sections[SupportSection];
			j.SupportMaterial = mDatabase.Materials[SupportMaterial];
			j.SupportFlangePosition = SupportFlangePosition;
			j.ColumnEnd = ColumnEnd;

			j.ConnectorType = ConnectorType;

			j.SeatAngleSection = mDatabase.Sections[SeatAngleSection];
			j.SeatAngleMaterial = mDatabase.Materials[SeatAngleMaterial];
			j.AngleShortSideOnBeam = AngleShortSideOnBeam;
			j.AngleLengthWhenWelded = AngleLengthWhenWelded.ToDouble();
			j.HasAngleStiffener = HasAngleStiffener;
			j.StiffenerThickness = StiffenerThickness.ToDouble();

			j.SeatStiffenerMaterial = mDatabase.Materials[SeatStiffenerMaterial];
			j.SeatStiffenerWeldToPlate = mDatabase.Welds[SeatStiffenerWeldToPlate];
			j.SeatStiffenerWeldSize = SeatStiffenerWeldSize.ToDouble();

			j.TeeSeatPlateWidth = TeeSeatPlateWidth.ToDouble();
			j.TeeSeatPlateLength = TeeSeatPlateLength.ToDouble();
			j.TeeSeatPlateThickness = TeeSeatPlateThickness.ToDouble();
			j.TeePlateVerticalDepth = TeePlateVerticalDepth.ToDouble();
			j.TeePlateVerticalThickness = TeePlateVerticalThickness.ToDouble();

			j.SupportConnectionType = SupportConnectionType;
			j.SupportBolts = mDatabase.Bolts[SupportBolts];
			j.SupportBoltsNrow = SupportBoltsNrow;
			j.SupportBoltsNcol = SupportBoltsNcol;
			j.SupportBoltsSpaH = SupportBoltsSpaH.ToDouble();
			j.SupportBoltsSpaV = SupportBoltsSpaV.ToDouble();
			j.AngleSupportBoltsLeH = AngleSupportBoltsLeH.ToDouble();
			j.AngleSupportBoltsLeV = AngleSupportBoltsLeV.ToDouble();
			j.AngleSupportBoltsHoleType = AngleSupportBoltsHoleType;
			j.AngleSupportBoltsVertSlot = AngleSupportBoltsVertSlot;
			j.SupportBoltsHoleType = SupportBoltsHoleType;
			j.SupportBoltsVertSlot = SupportBoltsVertSlot;
			j.SupportWeld = mDatabase.Welds[SupportWeld];
			j.SupportWeldSize = SupportWeldSize.ToDouble();

			j.BeamBolts = mDatabase.Bolts[BeamBolts];
			j.BeamBoltsSpaH = BeamBoltsSpaH.ToDouble();

			j.TopAngleLocation = TopAngleLocation;
			j.TopAngleSection = mDatabase.Sections[TopAngleSection];
			j.TopAngleMaterial = mDatabase.Materials[TopAngleMaterial];
			j.TopAngleLengthWhenWelded = TopAngleLengthWhenWelded.ToDouble();
			j.TopAngleShortSideOnBeam = TopAngleShortSideOnBeam;
			j.TopAngleBeamConnectionType = TopAngleBeamConnectionType;
			j.TopAngleBeamBolts = mDatabase.Bolts[TopAngleBeamBolts];
			j.TopAngleBeamBoltsNcol = TopAngleBeamBoltsNcol;
			j.TopAngleBeamBoltsSpaH = TopAngleBeamBoltsSpaH.ToDouble();
			j.TopAngleBeamBoltsLeH = TopAngleBeamBoltsLeH.ToDouble();
			j.TopAngleBeamBoltsLeV = TopAngleBeamBoltsLeV.ToDouble();
			j.TopAngleBeamWeld = mDatabase.Welds[TopAngleBeamWeld];
			j.TopAngleBeamWeldSize = TopAngleBeamWeldSize.ToDouble();
			j.TopAngleSupportConnectionType = TopAngleSupportConnectionType;
			j.TopAngleSupportBolts = mDatabase.Bolts[TopAngleSupportBolts];
			j.TopAngleSupportBoltsNcol = TopAngleSupportBoltsNcol;
			j.TopAngleSupportBoltsSpaH = TopAngleSupportBoltsSpaH.ToDouble();
			j.TopAngleSupportBoltsLeH = TopAngleSupportBoltsLeH.ToDouble();
			j.TopAngleSupportBoltsLeV = TopAngleSupportBoltsLeV.ToDouble();
			j.TopAngleSupportWeld = mDatabase.Welds[TopAngleSupportWeld];
			j.TopAngleSupportWeldSize = TopAngleSupportWeldSize.ToDouble();

			// The support position is always the flange for this connection
			j.SupportPositionType = JointType.BeamToColumnFlange;            
			// Top angle and beam bolt groups are always a single row for this connection. The top
			// angles expose only a column count, and the seat-to-beam bolts expose only a
			// horizontal spacing.
			j.TopAngleBeamBoltsNrow = 1;        
			j.TopAngleSupportBoltsNrow = 1;        
			j.BeamBoltsNrow = 1;        
			j.SymmetricAngleConfiguration = false;
			j.UseSimplifiedBeamSideGeometry = true;        
			j.BeamConnectionType = ConnectionTypes.Bolted;
			// UpdateData comes last so the joint derives its data from the full set of inputs,
			// including the fixed values just above.
			j.UpdateData();
		}

		/// <summary>
		/// Acquires modeled data into the connection data for display purposes in the UI
		/// Unlike AssignModelData, this is called by the design engine
		/// </summary>
		/// <param name="Joint">Joint used in the design</param>
		/// <param name="DesignParameters">Design parameters used in the design</param>
		public override void AcquireData(Joint Joint, object DesignParameters)
		{
			var j = Joint as FlangeAnglesJoint;

			// Beam
			if (IsActive(6) && j.BeamSection != null) BeamSection = j.BeamSection.Name;
			if (IsActive(7) && j.BeamMaterial != null) BeamMaterial = j.BeamMaterial.Name;
			// FromSample takes the unit of the current Quantity, so the engine's raw number comes
			// back in the same units the user chose.
			if (IsActive(8)) HorizontalEccentricity = Quantity.FromSample(j.HorizontalEccentricity, HorizontalEccentricity);
			if (IsActive(9)) Setback = Quantity.FromSample(j.Setback, Setback);
			if (IsActive(10)) BeamFlangePosition = j.BeamFlangePosition;

			// Support
			if (IsActive(11) && j.SupportSection != null) SupportSection = j.SupportSection.Name;
			if (IsActive(12) && j.SupportMaterial != null) SupportMaterial = j.SupportMaterial.Name;
			if (IsActive(13)) SupportFlangePosition = j.SupportFlangePosition;
			if (IsActive(14)) ColumnEnd = j.ColumnEnd;

			if (IsActive(15)) ConnectorType = j.ConnectorType;

			// Angle
			if (IsActive(16) && j.SeatAngleSection != null) SeatAngleSection = j.SeatAngleSection.Name;
			if (IsActive(17) && j.SeatAngleMaterial != null) SeatAngleMaterial = j.SeatAngleMaterial.Name;
			if (IsActive(18)) AngleShortSideOnBeam = j.AngleShortSideOnBeam;
			if (IsActive(19)) AngleLengthWhenWelded = Quantity.FromSample(j.AngleLengthWhenWelded, AngleLengthWhenWelded);
			if (IsActive(20)) HasAngleStiffener = j.HasAngleStiffener;
			if (IsActive(21)) StiffenerThickness = Quantity.FromSample(j.StiffenerThickness, StiffenerThickness);

			// Seat/stiffener plate
			if (IsActive(22) && j.SeatStiffenerMaterial != null) SeatStiffenerMaterial = j.SeatStiffenerMaterial.Name;
			if (IsActive(23) && j.SeatStiffenerWeldToPlate != null) SeatStiffenerWeldToPlate = j.SeatStiffenerWeldToPlate.Name;
			if (IsActive(24)) SeatStiffenerWeldSize = Quantity.FromSample(j.SeatStiffenerWeldSize, SeatStiffenerWeldSize);

			// Tee again
			if (IsActive(25)) TeeSeatPlateWidth = Quantity.FromSample(j.TeeSeatPlateWidth, TeeSeatPlateWidth);
			if (IsActive(26)) TeeSeatPlateLength = Quantity.FromSample(j.TeeSeatPlateLength, TeeSeatPlateLength);
			if (IsActive(27)) TeeSeatPlateThickness = Quantity.FromSample(j.TeeSeatPlateThickness, TeeSeatPlateThickness);
			if (IsActive(28)) TeePlateVerticalDepth = Quantity.FromSample(j.TeePlateVerticalDepth, TeePlateVerticalDepth);
			if (IsActive(29)) TeePlateVerticalThickness = Quantity.FromSample(j.TeePlateVerticalThickness, TeePlateVerticalThickness);

			// Seat to support
			if (IsActive(30)) SupportConnectionType = j.SupportConnectionType;
			if (IsActive(31) && j.SupportBolts != null) SupportBolts = j.SupportBolts.Name;
			if (IsActive(32)) SupportBoltsNrow = j.SupportBoltsNrow;
			if (IsActive(33)) SupportBoltsNcol = j.SupportBoltsNcol;
			if (IsActive(34)) SupportBoltsSpaH = Quantity.FromSample(j.SupportBoltsSpaH, SupportBoltsSpaH);
			if (IsActive(35)) SupportBoltsSpaV = Quantity.FromSample(j.SupportBoltsSpaV, SupportBoltsSpaV);
			if (IsActive(36)) AngleSupportBoltsLeH = Quantity.FromSample(j.AngleSupportBoltsLeH, AngleSupportBoltsLeH);
			if (IsActive(37)) AngleSupportBoltsLeV = Quantity.FromSample(j.AngleSupportBoltsLeV, AngleSupportBoltsLeV);
			if (IsActive(38)) AngleSupportBoltsHoleType = j.AngleSupportBoltsHoleType;
			if (IsActive(39)) AngleSupportBoltsVertSlot = j.AngleSupportBoltsVertSlot;
			if (IsActive(40)) SupportBoltsHoleType = j.SupportBoltsHoleType;
			if (IsActive(41)) SupportBoltsVertSlot = j.SupportBoltsVertSlot;
			if (IsActive(42) && j.SupportWeld != null) SupportWeld = j.SupportWeld.Name;
			if (IsActive(43)) SupportWeldSize = Quantity.FromSample(j.SupportWeldSize, SupportWeldSize);

			// Seat to beam
			if (IsActive(44) && j.BeamBolts != null) BeamBolts = j.BeamBolts.Name;
			if (IsActive(45)) BeamBoltsSpaH = Quantity.FromSample(j.BeamBoltsSpaH, BeamBoltsSpaH);

			// Top Angles
			if (IsActive(46)) TopAngleLocation = j.TopAngleLocation;
			if (IsActive(47) && j.TopAngleSection != null) TopAngleSection = j.TopAngleSection.Name;
			if (IsActive(48) && j.TopAngleMaterial != null) TopAngleMaterial = j.TopAngleMaterial.Name;
			if (IsActive(49)) TopAngleLengthWhenWelded = Quantity.FromSample(j.TopAngleLengthWhenWelded, TopAngleLengthWhenWelded);
			if (IsActive(50)) TopAngleShortSideOnBeam = j.TopAngleShortSideOnBeam;
			if (IsActive(51)) TopAngleBeamConnectionType = j.TopAngleBeamConnectionType;
			if (IsActive(52) && j.TopAngleBeamBolts != null) TopAngleBeamBolts = j.TopAngleBeamBolts.Name;
			if (IsActive(53)) TopAngleBeamBoltsNcol = j.TopAngleBeamBoltsNcol;
			if (IsActive(54)) TopAngleBeamBoltsSpaH = Quantity.FromSample(j.TopAngleBeamBoltsSpaH, TopAngleBeamBoltsSpaH);
			if (IsActive(55)) TopAngleBeamBoltsLeH = Quantity.FromSample(j.TopAngleBeamBoltsLeH, TopAngleBeamBoltsLeH);
			if (IsActive(56)) TopAngleBeamBoltsLeV = Quantity.FromSample(j.TopAngleBeamBoltsLeV, TopAngleBeamBoltsLeV);
			if (IsActive(57) && j.TopAngleBeamWeld != null) TopAngleBeamWeld = j.TopAngleBeamWeld.Name;
			if (IsActive(58)) TopAngleBeamWeldSize = Quantity.FromSample(j.TopAngleBeamWeldSize, TopAngleBeamWeldSize);

			// Top seat to support
			if (IsActive(59)) TopAngleSupportConnectionType = j.TopAngleSupportConnectionType;
			if (IsActive(60) && j.TopAngleSupportBolts != null) TopAngleSupportBolts = j.TopAngleSupportBolts.Name;
			if (IsActive(61)) TopAngleSupportBoltsNcol = j.TopAngleSupportBoltsNcol;
			if (IsActive(62)) TopAngleSupportBoltsSpaH = Quantity.FromSample(j.TopAngleSupportBoltsSpaH, TopAngleSupportBoltsSpaH);
			if (IsActive(63)) TopAngleSupportBoltsLeH = Quantity.FromSample(j.TopAngleSupportBoltsLeH, TopAngleSupportBoltsLeH);
			if (IsActive(64)) TopAngleSupportBoltsLeV = Quantity.FromSample(j.TopAngleSupportBoltsLeV, TopAngleSupportBoltsLeV);
			if (IsActive(65) && j.TopAngleSupportWeld != null) TopAngleSupportWeld = j.TopAngleSupportWeld.Name;
			if (IsActive(66)) TopAngleSupportWeldSize = Quantity.FromSample(j.TopAngleSupportWeldSize, TopAngleSupportWeldSize);
		}

		/// <summary>
		/// Resets the connection to its default values without changing the model
		/// </summary>
		public override void ResetToDefaults()
		{
			AssignDefaultVariablesValue();
		}

		/// <summary>
		/// Saves the data into a persistence object
		/// </summary>
		/// <param name="Data">Peristence object to save data to</param>
		public override void Save(IData Data)
		{
			// The base data and the Loads are written first. Load reads them back in the same
			// order, before the fields named below.
			base.Save(Data);

			// The key "Loads" must match the one used in Load.
			Loads.SaveToRepository("Loads", Data);

			// Joint-generic variables
			Data.Write("EdgeType", (int)EdgeType);
			Data.Write("IsCorrosionExposed", IsCorrosionExposed);
			Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			Data.Write("WeldCategory", (int)WeldCategory);

			Data.Write("BeamSection", BeamSection);
			Data.Write("BeamMaterial", BeamMaterial);
			QuantityRepositoryTools.Write(Data, "HorizontalEccentricity", HorizontalEccentricity);
			QuantityRepositoryTools.Write(Data, "Setback", Setback);
			Data.Write("BeamFlangePosition", (int)BeamFlangePosition);

			Data.Write("SupportSection", SupportSection);
			Data.Write("SupportMaterial", SupportMaterial);
			Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
			Data.Write("ColumnEnd", ColumnEnd);

			Data.Write("ConnectorType", (int)ConnectorType);

			Data.Write("SeatAngleSection", SeatAngleSection);
			Data.Write("SeatAngleMaterial", SeatAngleMaterial);
			Data.Write("AngleShortSideOnBeam", AngleShortSideOnBeam);
			QuantityRepositoryTools.Write(Data, "AngleLengthWhenWelded", AngleLengthWhenWelded);
			Data.Write("HasAngleStiffener", HasAngleStiffener);
			QuantityRepositoryTools.Write(Data, "StiffenerThickness", StiffenerThickness);

			Data.Write("SeatStiffenerMaterial", SeatStiffenerMaterial);
			Data.Write("SeatStiffenerWeldToPlate", SeatStiffenerWeldToPlate);
			QuantityRepositoryTools.Write(Data, "SeatStiffenerWeldSize", SeatStiffenerWeldSize);

			QuantityRepositoryTools.Write(Data, "TeeSeatPlateWidth", TeeSeatPlateWidth);
			QuantityRepositoryTools.Write(Data, "TeeSeatPlateLength", TeeSeatPlateLength);
			QuantityRepositoryTools.Write(Data, "TeeSeatPlateThickness", TeeSeatPlateThickness);
			QuantityRepositoryTools.Write(Data, "TeePlateVerticalDepth", TeePlateVerticalDepth);
			QuantityRepositoryTools.Write(Data, "TeePlateVerticalThickness", TeePlateVerticalThickness);

			Data.Write("SupportConnectionType", (int)SupportConnectionType);
			Data.Write("SupportBolts", SupportBolts);
			Data.Write("SupportBoltsNrow", SupportBoltsNrow);
			Data.Write("SupportBoltsNcol", SupportBoltsNcol);
			QuantityRepositoryTools.Write(Data, "SupportBoltsSpaH", SupportBoltsSpaH);
			QuantityRepositoryTools.Write(Data, "SupportBoltsSpaV", SupportBoltsSpaV);
			QuantityRepositoryTools.Write(Data, "AngleSupportBoltsLeH", AngleSupportBoltsLeH);
			QuantityRepositoryTools.Write(Data, "AngleSupportBoltsLeV", AngleSupportBoltsLeV);
			Data.Write("AngleSupportBoltsHoleType", (int)AngleSupportBoltsHoleType);
			Data.Write("AngleSupportBoltsVertSlot", (int)AngleSupportBoltsVertSlot);
			Data.Write("SupportBoltsHoleType", (int)SupportBoltsHoleType);
			Data.Write("SupportBoltsVertSlot", (int)SupportBoltsVertSlot);
			Data.Write("SupportWeld", SupportWeld);
			QuantityRepositoryTools.Write(Data, "SupportWeldSize", SupportWeldSize);

			Data.Write("BeamBolts", BeamBolts);
			QuantityRepositoryTools.Write(Data, "BeamBoltsSpaH", BeamBoltsSpaH);

			Data.Write("TopAngleLocation", (int)TopAngleLocation);
			Data.Write("TopAngleSection", TopAngleSection);
			Data.Write("TopAngleMaterial", TopAngleMaterial);
			QuantityRepositoryTools.Write(Data, "TopAngleLengthWhenWelded", TopAngleLengthWhenWelded);
			Data.Write("TopAngleShortSideOnBeam", TopAngleShortSideOnBeam);
			Data.Write("TopAngleBeamConnectionType", (int)TopAngleBeamConnectionType);
			Data.Write("TopAngleBeamBolts", TopAngleBeamBolts);
			Data.Write("TopAngleBeamBoltsNcol", TopAngleBeamBoltsNcol);
			QuantityRepositoryTools.Write(Data, "TopAngleBeamBoltsSpaH", TopAngleBeamBoltsSpaH);
			QuantityRepositoryTools.Write(Data, "TopAngleBeamBoltsLeH", TopAngleBeamBoltsLeH);
			QuantityRepositoryTools.Write(Data, "TopAngleBeamBoltsLeV", TopAngleBeamBoltsLeV);
			Data.Write("TopAngleBeamWeld", TopAngleBeamWeld);
			QuantityRepositoryTools.Write(Data, "TopAngleBeamWeldSize", TopAngleBeamWeldSize);
			Data.Write("TopAngleSupportConnectionType", (int)TopAngleSupportConnectionType);
			Data.Write("TopAngleSupportBolts", TopAngleSupportBolts);
			Data.Write("TopAngleSupportBoltsNcol", TopAngleSupportBoltsNcol);
			QuantityRepositoryTools.Write(Data, "TopAngleSupportBoltsSpaH", TopAngleSupportBoltsSpaH);
			QuantityRepositoryTools.Write(Data, "TopAngleSupportBoltsLeH", TopAngleSupportBoltsLeH);
			QuantityRepositoryTools.Write(Data, "TopAngleSupportBoltsLeV", TopAngleSupportBoltsLeV);
			Data.Write("TopAngleSupportWeld", TopAngleSupportWeld);
			QuantityRepositoryTools.Write(Data, "TopAngleSupportWeldSize", TopAngleSupportWeldSize);
		}

		/// <summary>
		/// Loads the data from a persistence object
		/// </summary>
		/// <param name="Data">Peristence object to load data from</param>
		public override void Load(IData Data)
		{
			base.Load(Data);

			Loads.ReadFromRepository(Data, "Loads");

			// Joint-generic variables
			EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)EdgeType);
			IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
			ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);

			BeamSection = Data.Read("BeamSection", BeamSection);
			BeamMaterial = Data.Read("BeamMaterial", BeamMaterial);
			HorizontalEccentricity = QuantityRepositoryTools.Read(Data, "HorizontalEccentricity", HorizontalEccentricity);
			Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
			BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);

			SupportSection = Data.Read("SupportSection", SupportSection);
			SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
			SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
			ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);

			ConnectorType = (SeatConnectorType)Data.Read("ConnectorType", (int)ConnectorType);

			SeatAngleSection = Data.Read("SeatAngleSection", SeatAngleSection);
			SeatAngleMaterial = Data.Read("SeatAngleMaterial", SeatAngleMaterial);
			AngleShortSideOnBeam = Data.Read("AngleShortSideOnBeam", AngleShortSideOnBeam);
			AngleLengthWhenWelded = QuantityRepositoryTools.Read(Data, "AngleLengthWhenWelded", AngleLengthWhenWelded);
			HasAngleStiffener = Data.Read("HasAngleStiffener", HasAngleStiffener);
			StiffenerThickness = QuantityRepositoryTools.Read(Data, "StiffenerThickness", StiffenerThickness);

			SeatStiffenerMaterial = Data.Read("SeatStiffenerMaterial", SeatStiffenerMaterial);
			SeatStiffenerWeldToPlate = Data.Read("SeatStiffenerWeldToPlate", SeatStiffenerWeldToPlate);
			SeatStiffenerWeldSize = QuantityRepositoryTools.Read(Data, "SeatStiffenerWeldSize", SeatStiffenerWeldSize);

			TeeSeatPlateWidth = QuantityRepositoryTools.Read(Data, "TeeSeatPlateWidth", TeeSeatPlateWidth);
			TeeSeatPlateLength = QuantityRepositoryTools.Read(Data, "TeeSeatPlateLength", TeeSeatPlateLength);
			TeeSeatPlateThickness = QuantityRepositoryTools.Read(Data, "TeeSeatPlateThickness", TeeSeatPlateThickness);
			TeePlateVerticalDepth = QuantityRepositoryTools.Read(Data, "TeePlateVerticalDepth", TeePlateVerticalDepth);
			TeePlateVerticalThickness = QuantityRepositoryTools.Read(Data, "TeePlateVerticalThickness", TeePlateVerticalThickness);

			SupportConnectionType = (ConnectionTypes)Data.Read("SupportConnectionType", (int)SupportConnectionType);
			SupportBolts = Data.Read("SupportBolts", SupportBolts);
			SupportBoltsNrow = Data.Read("SupportBoltsNrow", SupportBoltsNrow);
			SupportBoltsNcol = Data.Read("SupportBoltsNcol", SupportBoltsNcol);
			SupportBoltsSpaH = QuantityRepositoryTools.Read(Data, "SupportBoltsSpaH", SupportBoltsSpaH);
			SupportBoltsSpaV = QuantityRepositoryTools.Read(Data, "SupportBoltsSpaV", SupportBoltsSpaV);
			AngleSupportBoltsLeH = QuantityRepositoryTools.Read(Data, "AngleSupportBoltsLeH", AngleSupportBoltsLeH);
			AngleSupportBoltsLeV = QuantityRepositoryTools.Read(Data, "AngleSupportBoltsLeV", AngleSupportBoltsLeV);
			AngleSupportBoltsHoleType = (HoleTypes)Data.Read("AngleSupportBoltsHoleType", (int)AngleSupportBoltsHoleType);
			AngleSupportBoltsVertSlot = (SlotDirection)Data.Read("AngleSupportBoltsVertSlot", (int)AngleSupportBoltsVertSlot);
			SupportBoltsHoleType = (HoleTypes)Data.Read("SupportBoltsHoleType", (int)SupportBoltsHoleType);
			SupportBoltsVertSlot = (SlotDirection)Data.Read("SupportBoltsVertSlot", (int)SupportBoltsVertSlot);
			SupportWeld = Data.Read("SupportWeld", SupportWeld);
			SupportWeldSize = QuantityRepositoryTools.Read(Data, "SupportWeldSize", SupportWeldSize);

			BeamBolts = Data.Read("BeamBolts", BeamBolts);
			BeamBoltsSpaH = QuantityRepositoryTools.Read(Data, "BeamBoltsSpaH", BeamBoltsSpaH);

			TopAngleLocation = (AngleLocation)Data.Read("TopAngleLocation", (int)TopAngleLocation);
			TopAngleSection = Data.Read("TopAngleSection", TopAngleSection);
			TopAngleMaterial = Data.Read("TopAngleMaterial", TopAngleMaterial);
			TopAngleLengthWhenWelded = QuantityRepositoryTools.Read(Data, "TopAngleLengthWhenWelded", TopAngleLengthWhenWelded);
			TopAngleShortSideOnBeam = Data.Read("TopAngleShortSideOnBeam", TopAngleShortSideOnBeam);
			TopAngleBeamConnectionType = (ConnectionTypes)Data.Read("TopAngleBeamConnectionType", (int)TopAngleBeamConnectionType);
			TopAngleBeamBolts = Data.Read("TopAngleBeamBolts", TopAngleBeamBolts);
			TopAngleBeamBoltsNcol = Data.Read("TopAngleBeamBoltsNcol", TopAngleBeamBoltsNcol);
			TopAngleBeamBoltsSpaH = QuantityRepositoryTools.Read(Data, "TopAngleBeamBoltsSpaH", TopAngleBeamBoltsSpaH);
			TopAngleBeamBoltsLeH = QuantityRepositoryTools.Read(Data, "TopAngleBeamBoltsLeH", TopAngleBeamBoltsLeH);
			TopAngleBeamBoltsLeV = QuantityRepositoryTools.Read(Data, "TopAngleBeamBoltsLeV", TopAngleBeamBoltsLeV);
			TopAngleBeamWeld = Data.Read("TopAngleBeamWeld", TopAngleBeamWeld);
			TopAngleBeamWeldSize = QuantityRepositoryTools.Read(Data, "TopAngleBeamWeldSize", TopAngleBeamWeldSize);
			TopAngleSupportConnectionType = (ConnectionTypes)Data.Read("TopAngleSupportConnectionType", (int)TopAngleSupportConnectionType);
			TopAngleSupportBolts = Data.Read("TopAngleSupportBolts", TopAngleSupportBolts);
			TopAngleSupportBoltsNcol = Data.Read("TopAngleSupportBoltsNcol", TopAngleSupportBoltsNcol);
			TopAngleSupportBoltsSpaH = QuantityRepositoryTools.Read(Data, "TopAngleSupportBoltsSpaH", TopAngleSupportBoltsSpaH);
			TopAngleSupportBoltsLeH = QuantityRepositoryTools.Read(Data, "TopAngleSupportBoltsLeH", TopAngleSupportBoltsLeH);
			TopAngleSupportBoltsLeV = QuantityRepositoryTools.Read(Data, "TopAngleSupportBoltsLeV", TopAngleSupportBoltsLeV);
			TopAngleSupportWeld = Data.Read("TopAngleSupportWeld", TopAngleSupportWeld);
			TopAngleSupportWeldSize = QuantityRepositoryTools.Read(Data, "TopAngleSupportWeldSize", TopAngleSupportWeldSize);
		}

		/// <summary>
		/// Obtains a local editable variable name from its data location in the connection
		/// </summary>
		/// <param name="Location">Type of data location</param>
		/// <param name="VariableName">Number of the data location that corresponds to the location type</param>
		/// <returns>EditionVariableData that represents the database variable we wish</returns>
		public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
			// Location 0 holds the beam, support and top angle inputs, and location 4 holds the
			// seat inputs. The VariableName numbers are shared between the two locations but refer
			// to different fields.
			switch (Location)
			{
			case 0:
				switch (VariableName)
				{
				case 15:
					// Beam section
					if (IsActive(6)) return new EditionVariableData(6, BeamSection);
					break;

				case 16:
					// Beam material
					if (IsActive(7)) return new EditionVariableData(7, BeamMaterial);
					break;

				// Text values are converted to the current unit system before display, so the
				// string shown follows the user's unit settings and not the stored unit.
				case 86:
					// Horizontal eccentricity of the seat reaction
					if (IsActive(8)) return new EditionVariableData(8, HorizontalEccentricity.ToUnitSystem().ToSmartString());
					break;

				case 14:
					// Beam setback from the face of the support
					if (IsActive(9)) return new EditionVariableData(9, Setback.ToUnitSystem().ToSmartString());
					break;

				case 35:
					// Support section
					if (IsActive(11)) return new EditionVariableData(11, SupportSection);
					break;

				case 36:
					// Support material
					if (IsActive(12)) return new EditionVariableData(12, SupportMaterial);
					break;

				case 57:
					// Top Angle section
					if (IsActive(47)) return new EditionVariableData(47, TopAngleSection);
					break;

				case 54:
					// Top Angle material
					if (IsActive(48)) return new EditionVariableData(48, TopAngleMaterial);
					break;

				case 58:
					// Top Angle Length When Welded
					if (IsActive(49)) return new EditionVariableData(49, TopAngleLengthWhenWelded.ToUnitSystem().ToSmartString());
					break;

				case 6:
					// Top Angle bolted connection material
					if (IsActive(52)) return new EditionVariableData(52, TopAngleBeamBolts);
					break;

				case 2:
					// Top Angle bolted connection spacing 2
					if (IsActive(54)) return new EditionVariableData(54, TopAngleBeamBoltsSpaH.ToUnitSystem().ToSmartString());
					break;

				case 5:
					// Top Angle bolted connection spacing 3
					if (IsActive(55)) return new EditionVariableData(55, TopAngleBeamBoltsLeH.ToUnitSystem().ToSmartString());
					break;

				case 4:
					// Top Angle bolted connection spacing 4	
					if (IsActive(56)) return new EditionVariableData(56, TopAngleBeamBoltsLeV.ToUnitSystem().ToSmartString());
					break;

				case 11:
					// Weld size to angle
					if (IsActive(58)) return new EditionVariableData(58, TopAngleBeamWeldSize.ToUnitSystem().ToSmartString());
					break;

				case 30:
					// Top Angle bolted connection material
					if (IsActive(60)) return new EditionVariableData(60, TopAngleSupportBolts);
					break;

				case 26:
					// Top Angle bolted connection spacing 2
					if (IsActive(62)) return new EditionVariableData(62, TopAngleSupportBoltsSpaH.ToUnitSystem().ToSmartString());
					break;

				case 29:
					// Top Angle bolted connection spacing 3
					if (IsActive(63)) return new EditionVariableData(63, TopAngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
					break;

				case 28:
					// Top Angle bolted connection spacing 4	
					if (IsActive(64)) return new EditionVariableData(64, TopAngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
					break;

				case 37:
					// Top Angle Weld size 
					if (IsActive(66)) return new EditionVariableData(66, TopAngleSupportWeldSize.ToUnitSystem().ToSmartString());
					break;

				default:
					// An unknown location or variable number throws, but a known one whose input
					// is inactive falls through and returns an invalid result instead.
					throw new ArgumentException();
				}
				break;

			case 4:
				switch (VariableName)
				{
				case 57:
					// Angle section
					if (IsActive(16)) return new EditionVariableData(16, SeatAngleSection);
					break;

				case 54:
					// Angle material
					if (IsActive(17)) return new EditionVariableData(17, SeatAngleMaterial);
					break;

				case 58:
					// Angle length
					if (IsActive(19)) return new EditionVariableData(19, AngleLengthWhenWelded.ToUnitSystem().ToSmartString());
					break;

				// The number 3000 is a location key in location 4 for the seat stiffener weld
				// size, and it has no matching entry in location 0.
				case 3000:
					// Seat/stiffener weld size
					if (IsActive(24)) return new EditionVariableData(24, SeatStiffenerWeldSize.ToUnitSystem().ToSmartString());
					break;

				case 30:
					// Bolt grade
					if (IsActive(31)) return new EditionVariableData(31, SupportBolts);
					break;

				case 26:
					// Bolt spacing 
					if (IsActive(34)) return new EditionVariableData(34, SupportBoltsSpaH.ToUnitSystem().ToSmartString());
					break;

				case 25:
					// Bolt spacing 
					if (IsActive(35)) return new EditionVariableData(35, SupportBoltsSpaV.ToUnitSystem().ToSmartString());
					break;

				case 29:
					// Bolt edge distance
					if (IsActive(36)) return new EditionVariableData(36, AngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
					break;

				case 28:
					// Bolt edge distance
					if (IsActive(37)) return new EditionVariableData(37, AngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
					break;

				case 33:
					// Hole type for angles
					if (IsActive(38)) return new EditionVariableData(38, LanguageStrings.LanguageReport.Description(AngleSupportBoltsHoleType));
					break;

				case 34:
					// Holt slot direction
					if (IsActive(39)) return new EditionVariableData(39, LanguageStrings.LanguageReport.Description(AngleSupportBoltsVertSlot));
					break;

				case 31:
					// Hole type for seat bolts
					if (IsActive(40)) return new EditionVariableData(40, LanguageStrings.LanguageReport.Description(SupportBoltsHoleType));
					break;

				case 32:
					// Holt slot direction
					if (IsActive(41)) return new EditionVariableData(41, LanguageStrings.LanguageReport.Description(SupportBoltsVertSlot));
					break;

				case 37:
					// Weld size
					if (IsActive(43)) return new EditionVariableData(43, SupportWeldSize.ToUnitSystem().ToSmartString());
					break;

				case 6:
					// Beam bolt material
					if (IsActive(44)) return new EditionVariableData(44, BeamBolts);
					break;

				case 2:
					// Beam bolt spacing	
					if (IsActive(45)) return new EditionVariableData(45, BeamBoltsSpaH.ToUnitSystem().ToSmartString());
					break;

				default:
					throw new ArgumentException();
				}
				break;

			default:
				throw new ArgumentException();
			}

			return EditionVariableData.CreateAsInvalid();
		}

		/// <summary>
		/// Assigns the model data into connection data, used for the 2D UI
		/// </summary>
		/// <param name="ModelJoint">Joint in the model</param>
		/// <param name="ModelDesignParameters">Design parameters in the model</param>
		/// <param name="Conversors">Conversors of model data into connection data</param>
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
		{
			// Only beam and column data come from the model, and each part is applied only when
			// its member is present. Connector, bolt and weld inputs keep their current values.
			var j = ModelJoint as IModelJointBeamColumnFlange;

			// Start with Beam Data
			if (j.Beam != null) BeamSection = j.Beam.Section;
			if (j.Beam != null) BeamMaterial = j.Beam.Material;
			if (j.Beam != null) Setback = Quantity.FromSample(j.Beam.SetBack, Setback);
			if (j.Beam != null) BeamFlangePosition = j.Beam.FlangePosition;

			// Now start with Column data
			if (j.Column != null) SupportSection = j.Column.Section;
			if (j.Column != null) SupportMaterial = j.Column.Material;
			if (j.Column != null) SupportFlangePosition = j.Column.FlangePosition;
			// ColumnEnd is true when the beam meets the top end of the column.
			if (j.Column != null) ColumnEnd = j.Column.IsTop;
		}

		//-------------------------Dynamic Properties-----------------------------
		public bool ASSeatingAngleBolted_Visible()
		{
			// These visibility flags gate the UI panels. The bolted angle, tee and welded angle
			// panels exclude one another for a Built_Up support, and none of them shows for any
			// other support shape.
			return MatchesShape(SupportSection, SectionShapes.I) && SupportConnectionType == ConnectionTypes.Bolted && ConnectorType == SeatConnectorType.Angle;
		}

		public bool ASSeatingTee_Visible()
		{
			return MatchesShape(SupportSection, SectionShapes.I) && ConnectorType == SeatConnectorType.Tee;
		}

		public bool ASSeatingAngleWelded_Visible()
		{
			// Any support connection type other than Strong counts as welded here, which matches
			// how IsActive treats Tension.
			return MatchesShape(SupportSection, SectionShapes.I) && SupportConnectionType != ConnectionTypes.Bolted && ConnectorType == SeatConnectorType.Angle;
		}

		public bool TopAngleBeamBoltsNrow_Visible()
		{
			return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
		}
		#endregion

		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			// If the model joint is not an IModelJointBeamColumnFlange, j is null and the next
			// line throws, so the framework is expected to offer only matching joints.
			var j = ModelJoint as IModelJointBeamColumnFlange;
			// The value is read and thrown away, so this fails early when the model joint has no
			// design parameters.
			_ = ModelJoint.DesignParameters;

			var lErrors = new List<int>();
			// Error 13 blocks members that are not prismatic, and error 15 blocks beams that
			// already carry angles. Both errors are collected so that the user sees every reason
			// together.
			if (!j.AreMembersPrismatic) lErrors.Add(13);
			if (j.Beam != null && j.Beam.HasAngles) lErrors.Add(15);

			Errors = lErrors.ToArray();
			return lErrors.Count == 0;
		}
	}

}
