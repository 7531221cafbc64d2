/*
 * Holds the editable inputs for a shear connection in which a beam frames into a column flange
 * through one or two angles, each leg bolted or welded, and moves them between the editor,
 * storage, the model and the design joint. Every input has a numeric ID from 1 to 54.
 * VariableName, HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData all
 * switch on that one numbering, so an ID must name the same field in each of them. AssingData
 * pushes the inputs into a ClipAngleJoint and a DesignParametersIS object, resolving section,
 * material and bolt names through the connection database. AcquireData reads the active values
 * back from the joint. AssignModelData fills beam and column data from a model joint, and Save,
 * Load and CopyDataTo each handle all the fields by name.
 */
namespace ISConnectionDesign.Connections
{
	using System;
	using System.Collections.Generic;
	using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using SteelConnectionElements;
	using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
    using ConnectionDesignFramework.Joint;
	using General.Core;
	using General.DataRepository;
	using MathExtensions;
	using ISConnectionDesign.LanguageStrings;
	
	
	/// <summary>
	/// 'Cleat Angle BCF DCplus' connection class.
	/// </summary>
	[Connection("Bentley.IS.CleatAngleBCF", "CA", "CleatAngleBCF.html", "{AB554409-C1F7-486F-AE84-4141FA20A269}")]
	[ISConnection("Shear", "BeamToColumnFlange", "Angle(s)")]
	[Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamIS))]
    [Design(typeof(ClipAngleJoint), typeof(DesignParametersIS))]
	public class CleatAngleBCF : SteelConnection, ICleatAngleBCF
	{
		#region Private Fields
		/// <summary>
		/// Connection database passed to the constructor. The defaults, HasError and AssingData
		/// look up sections, materials and bolts by name through it.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;
		#endregion

		#region Constructors	

		/// <summary>
		/// CleatAngleBCF default constructor.
		/// </summary>
		/// 
		/// <param name="ID">The Unique identifier associated with this instance.</param>
		/// <param name="Database"></param>
		public CleatAngleBCF(System.Guid ID, IConnectionDatabase Database) :base(ID, Database)
		{
			mDatabase = Database;
			AssignDefaultVariablesValue();
			// Loads is created after the defaults, and AssignDefaultVariablesValue never touches
			// it, so ResetToDefaults leaves existing load data in place.
			Loads = new LoadsV2Ax("Loads");
		}
		#endregion
		#region Copy & Is Active & Reset & EqualData
		/// <summary>
		/// Hands the load data to the target's existing Loads object through Loads.CopyDataTo; the
		/// target's Loads cannot be reassigned from here because its setter is private.
		/// </summary>
		private void CopySpreadsheetsTo(ICleatAngleBCF Target)
		{
			Loads.CopyDataTo(Target.Loads);
		}

		/// <summary>
		/// Restores every editable field to its starting value. It calls base.ResetToDefaults
		/// rather than this.ResetToDefaults, because the override below calls back into this method
		/// and the two would recurse without end. Name-valued fields take the database's default
		/// entries, so mDatabase must already be set.
		/// </summary>
		private void AssignDefaultVariablesValue()
		{
			base.ResetToDefaults();
			this.ShearPlanePassesThroughBoltThreads = true;
			this.BoltsBearingStrengthReductionForNonStandardHoles = false;
			this.ShearedEdges = false;
			this.IsCorrosionExposed = false;
			this.ConsiderSlipResistanceAtBeam = false;
			this.ConsiderSlipResistanceAtSupport = false;
			this.SlipLimitState = SlipResistanceLimitState.Ultimate;
			this.FrictionCoefficient = 0.48;
			this.BeamSection = mDatabase.Sections.DefaultI.Name;
			this.BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			// Length-type inputs are Quantity values parsed from strings that carry a unit, unlike
			// SkewAngle and SlopeAngle, which stay plain doubles.
			this.MemberLength1 = Quantity.ParsePersistenceString("5 mt");
			this.SkewAngle = 0;
			this.SlopeAngle = 0;
			this.ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
			this.Setback = Quantity.ParsePersistenceString("10 mm");
			this.BeamFlangePosition = BuiltUpIFlangePosition.@long;
			this.Rotation = SectionRotationAngle.Angle_0;
			this.Dc1 = Quantity.ParsePersistenceString("0 mm");
			this.Ct = Quantity.ParsePersistenceString("0 mm");
			this.Dc2 = Quantity.ParsePersistenceString("0 mm");
			this.Cb = Quantity.ParsePersistenceString("0 mm");
			this.SupportSection = mDatabase.Sections.DefaultI.Name;
			this.SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			this.ColumnEnd = false;
			this.SupportFlangePosition = BuiltUpIFlangePosition.@long;
			// Double starts true, so ISCleatDoubleAngle_Visible rather than
			// ISCleatSingleAngle_Visible is the one that holds while the beam leg is bolted.
			this.Double = true;
			this.Angle = mDatabase.Sections.DefaultL.Name;
			this.CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
			// With CenterLocated as the starting position, IsActive(31) is false, so DistTopEdge
			// is neither compared in EqualData nor offered for editing until PosC becomes
			// TopLocated.
			this.PosC = ConnectionPosition.CenterLocated;
			this.DistTopEdge = Quantity.ParsePersistenceString("80 mm");
			this.BeamPlateBoltsBolted = ConnectionTypes.Bolted;
			this.BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
			// One column and two rows meet the lower bounds that HasError enforces (Ncol at least
			// 1, Nrow at least 2); with one column, IsActive(36) is false, so the horizontal
			// spacing starts inactive.
			this.BeamPlateBoltsNcol = 1;
			this.BeamPlateBoltsNrow = 2;
			this.BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("50 mm");
			this.BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
			this.BeamSidePlateLev = Quantity.ParsePersistenceString("40 mm");
			this.BeamSidePlateLeh = Quantity.ParsePersistenceString("40 mm");
			this.BeamPlateBoltsBoltHT = HoleTypes.Standard;
			this.BeamPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
			this.BeamSidePlateBoltHT = HoleTypes.Standard;
			this.BeamSidePlateBoltVertSlot = SlotDirection.Horizontal;
			this.SupportPlateBoltsBolted = ConnectionTypes.Bolted;
			this.SupportCentreOfPressure = Quantity.ParsePersistenceString("25 mm");
			this.SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
			// The support side has a row count but no column count; AssingData sends one column
			// for the support angle.
			this.SupportPlateBoltsNrow = 2;
			this.SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
			this.SupSidePlateLev = Quantity.ParsePersistenceString("40 mm");
			this.SupSidePlateLeh = Quantity.ParsePersistenceString("40 mm");
			this.SupportPlateBoltsBoltHT = HoleTypes.Standard;
			this.SupportPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
			this.SupSidePlateBoltHT = HoleTypes.Standard;
			this.SupSidePlateBoltVertSlot = SlotDirection.Horizontal;
		}


		/// <summary>
		/// Gets the number of variables.
		/// </summary>
		protected override int GetDataCount()
		{
			// Reports 55 variables. The switches in this class use IDs 1 to 54, and VariableName
			// returns an empty string for any other ID, including 0.
			return 55;
		}

		/// <summary>
		/// Gets the Name of a variable given its Identifier.
		/// </summary>
		/// 
		/// <param name="ID">The identifier of an editable variable.</param>
		/// 
		/// <returns>The name of a variable given its Identifier.</returns>
		protected override string VariableName(int ID)
		{
			// Maps each ID to a localised label. Labels repeat: IDs 10, 23 and 28 share one, as do
			// 11, 24 and 29, and several bolt-layout IDs on the beam and support sides share
			// theirs. A label therefore cannot be mapped back to a single ID.
			switch (ID)
			{
				case 1: //SER_00000010
					return ISStrings.LABEL_SER_00000010;
				case 2: //SER_00000071
					return ISStrings.LABEL_SER_00000071;
				case 3: //SER_00000072
					return ISStrings.LABEL_SER_00000072;
				case 4: //SER_000000D5
					return ISStrings.LABEL_SER_000000D5;
				case 5: //SER_00000073
					return ISStrings.LABEL_SER_00000073;
				case 6: //SER_000000D6
					return ISStrings.LABEL_SER_000000D6;
				case 7: //SER_000000D7
					return ISStrings.LABEL_SER_000000D7;
				case 8: //SER_00000077
					return ISStrings.LABEL_SER_00000077;
				case 9: //SER_00000078
					return ISStrings.LABEL_SER_00000078;
				case 10: //SER_00000021
					return ISStrings.LABEL_SER_00000021;
				case 11: //SER_00000022
					return ISStrings.LABEL_SER_00000022;
				case 12: //SER_0000007F
					return ISStrings.LABEL_SER_0000007F;
				case 13: //SER_000000B7
					return ISStrings.LABEL_SER_000000B7;
				case 14: //SER_00000079
					return ISStrings.LABEL_SER_00000079;
				case 15: //SER_000000D8
					return ISStrings.LABEL_SER_000000D8;
				case 16: //SER_000000D9
					return ISStrings.LABEL_SER_000000D9;
				case 17: //SER_000000DA
					return ISStrings.LABEL_SER_000000DA;
				case 18: //SER_00000176
					return ISStrings.LABEL_SER_00000176;
				case 19: //SER_000000DB
					return ISStrings.LABEL_SER_000000DB;
				case 20: //SER_000000DC
					return ISStrings.LABEL_SER_000000DC;
				case 21: //SER_000000DD
					return ISStrings.LABEL_SER_000000DD;
				case 22: //SER_000000DE
					return ISStrings.LABEL_SER_000000DE;
				case 23: //SER_00000021
					return ISStrings.LABEL_SER_00000021;
				case 24: //SER_00000022
					return ISStrings.LABEL_SER_00000022;
				case 25: //SER_000000DF
					return ISStrings.LABEL_SER_000000DF;
				case 26: //SER_000000BA
					return ISStrings.LABEL_SER_000000BA;
				case 27: //SER_000000E0
					return ISStrings.LABEL_SER_000000E0;
				case 28: //SER_00000021
					return ISStrings.LABEL_SER_00000021;
				case 29: //SER_00000022
					return ISStrings.LABEL_SER_00000022;
				case 30: //SER_000000E1
					return ISStrings.LABEL_SER_000000E1;
				case 31: //SER_000000E2
					return ISStrings.LABEL_SER_000000E2;
				case 32: //SER_00000025
					return ISStrings.LABEL_SER_00000025;
				case 33: //SER_00000093
					return ISStrings.LABEL_SER_00000093;
				case 34: //SER_000000E3
					return ISStrings.LABEL_SER_000000E3;
				case 35: //SER_000000E4
					return ISStrings.LABEL_SER_000000E4;
				case 36: //SER_000000E5
					return ISStrings.LABEL_SER_000000E5;
				case 37: //SER_000000E6
					return ISStrings.LABEL_SER_000000E6;
				case 38: //SER_000000E7
					return ISStrings.LABEL_SER_000000E7;
				case 39: //SER_000000E8
					return ISStrings.LABEL_SER_000000E8;
				case 40: //SER_000000E9
					return ISStrings.LABEL_SER_000000E9;
				case 41: //SER_000000EA
					return ISStrings.LABEL_SER_000000EA;
				case 42: //SER_000000EB
					return ISStrings.LABEL_SER_000000EB;
				case 43: //SER_000000EC
					return ISStrings.LABEL_SER_000000EC;
				case 44: //SER_00000025
					return ISStrings.LABEL_SER_00000025;
				case 45: //SER_000000ED
					return ISStrings.LABEL_SER_000000ED;
				case 46: //SER_00000093
					return ISStrings.LABEL_SER_00000093;
				case 47: //SER_000000E4
					return ISStrings.LABEL_SER_000000E4;
				case 48: //SER_000000E6
					return ISStrings.LABEL_SER_000000E6;
				case 49: //SER_000000E7
					return ISStrings.LABEL_SER_000000E7;
				case 50: //SER_000000E8
					return ISStrings.LABEL_SER_000000E8;
				case 51: //SER_000000BB
					return ISStrings.LABEL_SER_000000BB;
				case 52: //SER_000000BC
					return ISStrings.LABEL_SER_000000BC;
				case 53: //SER_000000EB
					return ISStrings.LABEL_SER_000000EB;
				case 54: //SER_000000EC
					return ISStrings.LABEL_SER_000000EC;
			}
			// Any ID without a case, including 0 and anything above 54, gets an empty name.
			return string.Empty;
		}

		/// <summary>
		/// Gets wether a variable has error given its Identifier.
		/// </summary>
		/// 
		/// <param name="ID">The identifier of an editable variable.</param>
		/// 
		/// <returns>Gets wether a variable has error given its Identifier.</returns>
		protected override int? HasError(int ID)
		{
			// Returns null when the variable passes and an error code otherwise. Checks run in
			// order and the first failure wins: for a name field, an empty value reports 0 before
			// any database lookup is tried, and a missing entry reports 1 before shape or validity
			// is checked. IDs without a case always pass. None of these checks consults IsActive.
			switch (ID)
			{
				case 10: //LABEL_SER_00000021
					if (string.IsNullOrWhiteSpace(this.BeamSection))
						return 0; //Variable has not been defined
					if (mDatabase.Sections[this.BeamSection] == null)
						return 1; //Invalid Section Database Selection
					if (!this.MatchesShape(this.BeamSection, SectionShapes.I, SectionShapes.C))
						return 41;
					if (!(Math.Abs(SkewAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I) || Math.Abs(SkewAngle) < 1) || !(Math.Abs(SlopeAngle)>MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I) || Math.Abs(SlopeAngle)<1))
						return 42;
					break;
				case 11:
					if (string.IsNullOrWhiteSpace(this.BeamPlateMaterial))
						return 0; //Variable has not been defined
					if (mDatabase.Materials[this.BeamPlateMaterial] == null)
						return 1; //Invalid Material Database Selection
					if (!this.ValidMaterial(this.BeamPlateMaterial))
						return 14;
					break;
				case 12:
					// The check is written as a negated comparison, so a NaN length also fails
					// with code 6, since every ordered comparison with NaN is false. The other
					// negated checks below behave the same way.
					if (!(this.MemberLength1.ToDouble() > 0.0))
						return 6;
					break;
				case 13:
					// Skew magnitude must stay below 15 plus the MathEx.ZERO tolerance, so -16
					// fails with code 3, and a magnitude of exactly 15 passes when that tolerance
					// is positive.
					if (!(Math.Abs(SkewAngle) < (15.0 + MathEx.ZERO)))
						return 3;
					break;
				case 14:
					// Same rule as the skew, with a limit of 45 and code 4.
					if (!(Math.Abs(SlopeAngle) < (45.0 + MathEx.ZERO)))
						return 4;
					break;
				case 16:
					// Setback may be zero; only a negative value reports code 5. The four cope
					// inputs Dc1, Ct, Dc2 and Cb below follow the same rule.
					if (!(this.Setback.ToDouble() >= 0.0))
						return 5;
					break;
				case 17:
					if (!(this.MatchesShape(this.BeamSection,SectionShapes.I)))
						return 2;
					break;
				case 19:
					if (!(this.Dc1.ToDouble() >= 0.0))
						return 5;
					break;
				case 20:
					if (!(this.Ct.ToDouble() >= 0.0))
						return 5;
					break;
				case 21:
					if (!(this.Dc2.ToDouble() >= 0.0))
						return 5;
					break;
				case 22:
					if (!(this.Cb.ToDouble() >= 0.0))
						return 5;
					break;
				case 23: //LABEL_SER_00000021
					if (string.IsNullOrWhiteSpace(this.SupportSection))
						return 0; //Variable has not been defined
					if (mDatabase.Sections[this.SupportSection] == null)
						return 1; //Invalid Section Database Selection
					if (!this.MatchesShape(this.SupportSection, SectionShapes.I, SectionShapes.HSS_RECT))
						return 7;
					break;
				case 24: //LABEL_SER_00000022
					if (string.IsNullOrWhiteSpace(this.SupportPlateMaterial))
						return 0; //Variable has not been defined
					if (mDatabase.Materials[this.SupportPlateMaterial] == null)
						return 1; //Invalid Material Database Selection
					if (!this.ValidMaterial(this.SupportPlateMaterial))
						return 14;
					break;
				case 28:
					if (string.IsNullOrWhiteSpace(this.Angle))
						return 0; //Variable has not been defined
					if (mDatabase.Sections[this.Angle] == null)
						return 1; //Invalid Section Database Selection
					// The angle is checked with ValidSection rather than a shape match, and a
					// rejection reports 13.
					if (!this.ValidSection(this.Angle))
						return 13;
					break;
				case 29:
					if (string.IsNullOrWhiteSpace(this.CangleMaterial))
						return 0; //Variable has not been defined
					if (mDatabase.Materials[this.CangleMaterial] == null)
						return 1; //Invalid Material Database Selection
					if (!this.ValidMaterial(this.CangleMaterial))
						return 14;
					break;
				case 31: //LABEL_SER_000000E2
					// DistTopEdge must be strictly positive (code 6) even while PosC leaves it
					// inactive, because this check does not consult IsActive; the 80 mm default
					// keeps it passing.
					if (!(this.DistTopEdge.ToDouble() > 0.0))
						return 6;
					break;
				case 33: // LABEL_SER_00000093
					if (string.IsNullOrWhiteSpace(this.BeamPlateBoltsBolt))
						return 0; //Variable has not been defined
					if (mDatabase.Bolts[this.BeamPlateBoltsBolt] == null)
						return 1; //Invalid Bolt Database Selection
					if (!this.ValidBolt(this.BeamPlateBoltsBolt))
						return 16;
					break;
				case 34:
					// The beam leg needs at least one bolt column (code 10) and, in the next case,
					// at least two rows (code 11); the support side at ID 47 has the same two-row
					// minimum.
					if (!(BeamPlateBoltsNcol >= 1))
						return 10;
					break;
				case 35:
					if (!(BeamPlateBoltsNrow >= 2))
						return 11;
					break;
				case 36:
					// Spacings and edge distances must be strictly positive, so zero fails with
					// code 6, unlike the setback and cope inputs, where zero is allowed.
					if (!(this.BeamPlateBoltsSpaH.ToDouble() > 0.0))
						return 6;
					break;
				case 37:
					if (!(this.BeamPlateBoltsSpaV.ToDouble() > 0.0))
						return 6;
					break;
				case 38:
					if (!(this.BeamSidePlateLev.ToDouble() > 0.0))
						return 6;
					break;
				case 39:
					if (!(this.BeamSidePlateLeh.ToDouble() > 0.0))
						return 6;
					break;
				case 44:
					if (!(this.MatchesShape(SupportSection, SectionShapes.HSS_RECT) && SupportPlateBoltsBolted == ConnectionTypes.Welded) && !this.MatchesShape(this.SupportSection, SectionShapes.I))
						return 12;
					break;
				case 46: // LABEL_SER_00000093
					if (string.IsNullOrWhiteSpace(this.SupportPlateBoltsBolt))
						return 0; //Variable has not been defined
					if (mDatabase.Bolts[this.SupportPlateBoltsBolt] == null)
						return 1; //Invalid Bolt Database Selection
					if (!this.ValidBolt(this.SupportPlateBoltsBolt))
						return 16;
					break;
				case 47:
					if (!(SupportPlateBoltsNrow >= 2))
						return 11;
					break;
				case 48:
					if (!(this.SupportPlateBoltsSpaV.ToDouble() > 0.0))
						return 6;
					break;
				case 49:
					if (!(this.SupSidePlateLev.ToDouble() > 0.0))
						return 6;
					break;
				case 50:
					if (!(this.SupSidePlateLeh.ToDouble() > 0.0))
						return 6;
					break;
			}
			// Reached by every ID whose checks all pass and by every ID without a case.
			return null;
		}


		/// <summary>
		/// Copies all the data to Target apart from ID and This. This is a Copy Constructor.
		/// </summary>
		/// 
		/// <param name="Target">The Target.</param>
		public override void CopyDataTo(IConnection Target)
		{
			base.CopyDataTo(Target);
			// Target must implement ICleatAngleBCF; the as-cast gives null otherwise and the first
			// assignment throws. base.CopyDataTo runs first, then every field from ID 2 to 54,
			// then the loads.
			ICleatAngleBCF tes = Target as ICleatAngleBCF;
			tes.ShearPlanePassesThroughBoltThreads = this.ShearPlanePassesThroughBoltThreads;
			tes.BoltsBearingStrengthReductionForNonStandardHoles = this.BoltsBearingStrengthReductionForNonStandardHoles;
			tes.ShearedEdges = this.ShearedEdges;
			tes.IsCorrosionExposed = this.IsCorrosionExposed;
			tes.ConsiderSlipResistanceAtBeam = this.ConsiderSlipResistanceAtBeam;
			tes.ConsiderSlipResistanceAtSupport = this.ConsiderSlipResistanceAtSupport;
			tes.SlipLimitState = this.SlipLimitState;
			tes.FrictionCoefficient = this.FrictionCoefficient;
			tes.BeamSection = this.BeamSection;
			tes.BeamPlateMaterial = this.BeamPlateMaterial;
			tes.MemberLength1 = this.MemberLength1;
			tes.SkewAngle = this.SkewAngle;
			tes.SlopeAngle = this.SlopeAngle;
			tes.ConnEccHrz = this.ConnEccHrz;
			tes.Setback = this.Setback;
			tes.BeamFlangePosition = this.BeamFlangePosition;
			tes.Rotation = this.Rotation;
			tes.Dc1 = this.Dc1;
			tes.Ct = this.Ct;
			tes.Dc2 = this.Dc2;
			tes.Cb = this.Cb;
			tes.SupportSection = this.SupportSection;
			tes.SupportPlateMaterial = this.SupportPlateMaterial;
			tes.ColumnEnd = this.ColumnEnd;
			tes.SupportFlangePosition = this.SupportFlangePosition;
			tes.Double = this.Double;
			tes.Angle = this.Angle;
			tes.CangleMaterial = this.CangleMaterial;
			tes.PosC = this.PosC;
			tes.DistTopEdge = this.DistTopEdge;
			tes.BeamPlateBoltsBolted = this.BeamPlateBoltsBolted;
			tes.BeamPlateBoltsBolt = this.BeamPlateBoltsBolt;
			tes.BeamPlateBoltsNcol = this.BeamPlateBoltsNcol;
			tes.BeamPlateBoltsNrow = this.BeamPlateBoltsNrow;
			tes.BeamPlateBoltsSpaH = this.BeamPlateBoltsSpaH;
			tes.BeamPlateBoltsSpaV = this.BeamPlateBoltsSpaV;
			tes.BeamSidePlateLev = this.BeamSidePlateLev;
			tes.BeamSidePlateLeh = this.BeamSidePlateLeh;
			tes.BeamPlateBoltsBoltHT = this.BeamPlateBoltsBoltHT;
			tes.BeamPlateBoltsBoltVertSlot = this.BeamPlateBoltsBoltVertSlot;
			tes.BeamSidePlateBoltHT = this.BeamSidePlateBoltHT;
			tes.BeamSidePlateBoltVertSlot = this.BeamSidePlateBoltVertSlot;
			tes.SupportPlateBoltsBolted = this.SupportPlateBoltsBolted;
			tes.SupportCentreOfPressure = this.SupportCentreOfPressure;
			tes.SupportPlateBoltsBolt = this.SupportPlateBoltsBolt;
			tes.SupportPlateBoltsNrow = this.SupportPlateBoltsNrow;
			tes.SupportPlateBoltsSpaV = this.SupportPlateBoltsSpaV;
			tes.SupSidePlateLev = this.SupSidePlateLev;
			tes.SupSidePlateLeh = this.SupSidePlateLeh;
			tes.SupportPlateBoltsBoltHT = this.SupportPlateBoltsBoltHT;
			tes.SupportPlateBoltsBoltVertSlot = this.SupportPlateBoltsBoltVertSlot;
			tes.SupSidePlateBoltHT = this.SupSidePlateBoltHT;
			tes.SupSidePlateBoltVertSlot = this.SupSidePlateBoltVertSlot;

			// Loads comes last and is the one member copied into an existing object rather than
			// assigned.
			this.CopySpreadsheetsTo(tes);
		}

		/// <summary>
		/// Function to identify if a variable is active or not given its Identifier.
		/// </summary>
		/// 
		/// <param name="ID">The identifier of an editable variable.</param>
		/// 
		/// <returns>True if a variable is active or not given its Identifier.</returns>
		public override bool IsActive(int ID)
		{
			// Decides which inputs apply under the current settings. EqualData, AcquireData and
			// ObtainEditionVariableData all consult it, so changing a case here also changes which
			// values are compared, read back and offered for editing. IDs without a case fall
			// through to the base class.
			switch (ID)
			{
				case 8:
					// The slip limit state and friction coefficient (IDs 8 and 9) apply only when
					// slip resistance is considered at the beam, the support or both.
					return this.ConsiderSlipResistanceAtSupport || this.ConsiderSlipResistanceAtBeam;
				case 9:
					return this.ConsiderSlipResistanceAtBeam || this.ConsiderSlipResistanceAtSupport;
				case 13:
					// Always inactive. HasError and AssingData do not consult IsActive, so
					// SkewAngle is still validated and passed to the joint.
					return false;
				case 14:
					return this.MatchesShape(this.BeamSection, SectionShapes.I);
				case 17:
					// Always inactive, although AssingData still passes BeamFlangePosition to the
					// joint.
					return false;
				case 18:
					// Rotation applies only to C beams.
					return this.MatchesShape(this.BeamSection, SectionShapes.C);
				case 26:
					return this.MatchesShape(this.SupportSection, SectionShapes.I) && !this.IsBuiltUpSectionSymmetric(this.SupportSection);
				case 27:
					// Always inactive. The single or double choice still reaches the joint through
					// AssingData and drives the two cleat visibility methods.
					return false;
				// DistTopEdge is active only for the TopLocated position. DistTopEdge_Visible uses the
				// opposite condition.
				case 31: //LABEL_SER_000000E2
					return this.PosC == ConnectionPosition.TopLocated;
				case 32:
					// The beam-side connection type (ID 32) is always inactive; every beam-side
					// bolt input from 33 to 43 depends on its value being Bolted.
					return false;
				case 33: // LABEL_SER_00000093
					return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
				case 34:
					return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
				case 35:
					return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
				case 36:
					// Horizontal spacing needs more than one bolt column; with the default single
					// column it stays inactive.
					return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted && BeamPlateBoltsNcol > 1;
				case 37:
					return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
				case 38:
					return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
				case 39:
					return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
				case 40:
					return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
				case 41:
					// Slot direction applies only to slotted or long-slotted holes. Example: a
					// bolted leg with Standard holes gives false, and the same leg with Slotted
					// holes gives true.
					return BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamPlateBoltsBoltHT == HoleTypes.Slotted || BeamPlateBoltsBoltHT == HoleTypes.LongSlot);
				case 42:
					return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
				case 43:
					return BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamSidePlateBoltHT == HoleTypes.Slotted || BeamSidePlateBoltHT == HoleTypes.LongSlot);
				case 44:
					// The support-side connection type (ID 44) is always inactive; IDs 45 to 54
					// depend on it being Bolted.
					return false;
				case 45:
					return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
				case 46: // LABEL_SER_00000093
					return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
				case 47:
					return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
				case 48:
					return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
				case 49:
					return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
				case 50:
					return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
				case 51:
					return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
				case 52:
					return SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupportPlateBoltsBoltHT == HoleTypes.Slotted || SupportPlateBoltsBoltHT == HoleTypes.LongSlot);
				case 53:
					return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
				case 54:
					return SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupSidePlateBoltHT == HoleTypes.Slotted || SupSidePlateBoltHT == HoleTypes.LongSlot);
				default:
					// IDs 1 to 7, 10 to 12, 15, 16, 19 to 25 and 28 to 30 are decided by the base
					// class.
					return base.IsActive(ID);
			}
		}

		/// <summary>
		/// Equals method based on a predicate that takes in consideration the IsActive function. 
		/// These method's properties can be observed in the editor's grid.
		/// </summary>
		/// 
		/// <param name="Other">Other entity to compare data.</param>
		/// 
		/// <returns>True if this entity and Other have the same data or false otherwise.</returns>
		public override bool EqualData(CDFConnection Other)
		{
			// Compares only the inputs that are active on this instance, using this instance's
			// state rather than Other's. Example: with both slip flags false here, IDs 8 and 9 are
			// inactive, and a differing friction coefficient or limit state is ignored. Fields 2
			// to 54 are compared, names ignoring case, and Loads is not part of the comparison.
			if (!(Other is CleatAngleBCF))
				return false;
			CleatAngleBCF tes = Other as CleatAngleBCF;
			if (IsActive(2) && tes.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads)
				return false;
			if (IsActive(3) && tes.BoltsBearingStrengthReductionForNonStandardHoles != BoltsBearingStrengthReductionForNonStandardHoles)
				return false;
			if (IsActive(4) && tes.ShearedEdges != ShearedEdges)
				return false;
			if (IsActive(5) && tes.IsCorrosionExposed != IsCorrosionExposed)
				return false;
			if (IsActive(6) && tes.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam)
				return false;
			if (IsActive(7) && tes.ConsiderSlipResistanceAtSupport != ConsiderSlipResistanceAtSupport)
				return false;
			if (IsActive(8) && tes.SlipLimitState != SlipLimitState)
				return false;
			// The friction coefficient and the two angles are compared within MathEx.ZERO, so
			// values closer than that count as equal.
			if (IsActive(9) && Math.Abs(tes.FrictionCoefficient - FrictionCoefficient) > MathEx.ZERO)
				return false;
			// Name comparisons call Equals on Other's value, so Other's string must be non-null
			// whenever its ID is active.
			if (IsActive(10) && !tes.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(11) && !tes.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(12) && tes.MemberLength1 != MemberLength1)
				return false;
			if (IsActive(13) && Math.Abs(tes.SkewAngle - SkewAngle) > MathEx.ZERO)
				return false;
			if (IsActive(14) && Math.Abs(tes.SlopeAngle - SlopeAngle) > MathEx.ZERO)
				return false;
			if (IsActive(15) && tes.ConnEccHrz != ConnEccHrz)
				return false;
			if (IsActive(16) && tes.Setback != Setback)
				return false;
			if (IsActive(17) && tes.BeamFlangePosition != BeamFlangePosition)
				return false;
			if (IsActive(18) && tes.Rotation != Rotation)
				return false;
			if (IsActive(19) && tes.Dc1 != Dc1)
				return false;
			if (IsActive(20) && tes.Ct != Ct)
				return false;
			if (IsActive(21) && tes.Dc2 != Dc2)
				return false;
			if (IsActive(22) && tes.Cb != Cb)
				return false;
			if (IsActive(23) && !tes.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(24) && !tes.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(25) && tes.ColumnEnd != ColumnEnd)
				return false;
			if (IsActive(26) && tes.SupportFlangePosition != SupportFlangePosition)
				return false;
			if (IsActive(27) && tes.Double != Double)
				return false;
			if (IsActive(28) && !tes.Angle.Equals(Angle, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(29) && !tes.CangleMaterial.Equals(CangleMaterial, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(30) && tes.PosC != PosC)
				return false;
			if (IsActive(31) && tes.DistTopEdge != DistTopEdge)
				return false;
			if (IsActive(32) && tes.BeamPlateBoltsBolted != BeamPlateBoltsBolted)
				return false;
			if (IsActive(33) && !tes.BeamPlateBoltsBolt.Equals(BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(34) && tes.BeamPlateBoltsNcol != BeamPlateBoltsNcol)
				return false;
			if (IsActive(35) && tes.BeamPlateBoltsNrow != BeamPlateBoltsNrow)
				return false;
			if (IsActive(36) && tes.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH)
				return false;
			if (IsActive(37) && tes.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV)
				return false;
			if (IsActive(38) && tes.BeamSidePlateLev != BeamSidePlateLev)
				return false;
			if (IsActive(39) && tes.BeamSidePlateLeh != BeamSidePlateLeh)
				return false;
			if (IsActive(40) && tes.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT)
				return false;
			if (IsActive(41) && tes.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot)
				return false;
			if (IsActive(42) && tes.BeamSidePlateBoltHT != BeamSidePlateBoltHT)
				return false;
			if (IsActive(43) && tes.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot)
				return false;
			if (IsActive(44) && tes.SupportPlateBoltsBolted != SupportPlateBoltsBolted)
				return false;
			if (IsActive(45) && tes.SupportCentreOfPressure != SupportCentreOfPressure)
				return false;
			if (IsActive(46) && !tes.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(47) && tes.SupportPlateBoltsNrow != SupportPlateBoltsNrow)
				return false;
			if (IsActive(48) && tes.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV)
				return false;
			if (IsActive(49) && tes.SupSidePlateLev != SupSidePlateLev)
				return false;
			if (IsActive(50) && tes.SupSidePlateLeh != SupSidePlateLeh)
				return false;
			if (IsActive(51) && tes.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT)
				return false;
			if (IsActive(52) && tes.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot)
				return false;
			if (IsActive(53) && tes.SupSidePlateBoltHT != SupSidePlateBoltHT)
				return false;
			if (IsActive(54) && tes.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot)
				return false;
			return true;
		}

		/// <summary>
		/// Function to assign editable data into a Joint .
		/// </summary>
		/// 
		/// <param name="Joint">The Element Joint.</param> 
		/// <param name="DesignParameters"></param>
		public override void AssingData(Joint Joint, object DesignParameters)
		{
			// Joint must be a ClipAngleJoint. DesignParameters may be null or of another type; in
			// that case every dp assignment is skipped and only the joint is filled.
			ClipAngleJoint jnt = Joint as ClipAngleJoint;
			var dp = DesignParameters as DesignParametersIS;

			if (dp != null)
				dp.ShearPlanePassesThroughBoltThreads = this.ShearPlanePassesThroughBoltThreads;
			if (dp != null)
				dp.BoltsBearingStrengthReductionForNonStandardHoles = this.BoltsBearingStrengthReductionForNonStandardHoles;
			if (dp != null)
				dp.ShearedEdges = this.ShearedEdges;
			if (dp != null)
				dp.IsCorrosionExposed = this.IsCorrosionExposed;
			if (dp != null)
				dp.ConsiderSlipResistanceAtBeam = this.ConsiderSlipResistanceAtBeam;
			if (dp != null)
				dp.ConsiderSlipResistanceAtSupport = this.ConsiderSlipResistanceAtSupport;
			if (dp != null)
				dp.SlipLimitState = this.SlipLimitState;
			if (dp != null)
				dp.FrictionCoefficient = this.FrictionCoefficient;
			// Names are resolved through the database indexers at this point; HasError reports
			// code 1 when these same indexers give null for a name.
			jnt.BeamSection = mDatabase.Sections[this.BeamSection];
			jnt.BeamMaterial = mDatabase.Materials[this.BeamPlateMaterial];
			// MemberLength1 goes only to the design parameters, never to the joint.
			if (dp != null)
				dp.MemberLength1 = this.MemberLength1.ToDouble();
			jnt.SkewAngle = this.SkewAngle;
			jnt.SlopeAngle = this.SlopeAngle;
			jnt.HorizontalEccentricity = this.ConnEccHrz.ToDouble();
			jnt.Setback = this.Setback.ToDouble();
			jnt.BeamFlangePosition = this.BeamFlangePosition;
			jnt.Rotation = this.Rotation;
			// The cope inputs go to the joint as top cope depth and length (Dc1, Ct) and bottom
			// cope depth and length (Dc2, Cb); the notch visibility methods read the same four
			// values.
			jnt.TopCopeDepth = this.Dc1.ToDouble();
			jnt.TopCopeLength = this.Ct.ToDouble();
			jnt.BottomCopeDepth = this.Dc2.ToDouble();
			jnt.BottomCopeLength = this.Cb.ToDouble();
			jnt.SupportSection = mDatabase.Sections[this.SupportSection];
			jnt.SupportMaterial = mDatabase.Materials[this.SupportPlateMaterial];
			// ColumnEnd is written to both the design parameters and the joint.
			if (dp != null)
				dp.IsColumnEnd = this.ColumnEnd;
			jnt.IsColumnEnd = this.ColumnEnd;
			jnt.SupportFlangePosition = this.SupportFlangePosition;
			jnt.DoubleAngle = this.Double;
			jnt.Section = mDatabase.Sections[this.Angle];
			jnt.Material = mDatabase.Materials[this.CangleMaterial];
			jnt.PosOfConnection = this.PosC;
			jnt.DistTopEdge = this.DistTopEdge.ToDouble();
			jnt.BeamConnectionType = this.BeamPlateBoltsBolted;
			jnt.BoltsBeam = mDatabase.Bolts[this.BeamPlateBoltsBolt];
			jnt.AngleBeamNcol = BeamPlateBoltsNcol;
			jnt.AngleBeamNrow = this.BeamPlateBoltsNrow;
			jnt.AngleBeamSpaH = this.BeamPlateBoltsSpaH.ToDouble();
			jnt.AngleBeamSpaV = this.BeamPlateBoltsSpaV.ToDouble();
			jnt.AngleBeamLeV = this.BeamSidePlateLev.ToDouble();
			jnt.AngleBeamLeH = this.BeamSidePlateLeh.ToDouble();
			jnt.BeamHoleType = BeamPlateBoltsBoltHT;
			jnt.BeamVertSlot = this.BeamPlateBoltsBoltVertSlot;
			jnt.AngleBeamHoleType = BeamSidePlateBoltHT;
			jnt.AngleBeamVertSlot = this.BeamSidePlateBoltVertSlot;
			jnt.SupportConnectionType = this.SupportPlateBoltsBolted;
			// SupportCentreOfPressure reaches the design parameters only.
			if (dp != null)
				dp.CentreOfPressure = this.SupportCentreOfPressure.ToDouble();
			jnt.BoltsSupport = mDatabase.Bolts[this.SupportPlateBoltsBolt];
			jnt.AngleSupportNrow = this.SupportPlateBoltsNrow;
			jnt.AngleSupportSpaV = this.SupportPlateBoltsSpaV.ToDouble();
			jnt.AngleSupportLeV = this.SupSidePlateLev.ToDouble();
			jnt.AngleSupportLeH = this.SupSidePlateLeh.ToDouble();
			jnt.SupportHoleType = SupportPlateBoltsBoltHT;
			jnt.SupportVertSlot = this.SupportPlateBoltsBoltVertSlot;
			jnt.AngleSupportHoleType = SupSidePlateBoltHT;
			jnt.AngleSupportVertSlot = this.SupSidePlateBoltVertSlot;
			// These four joint values are fixed for this connection: the support position type, a
			// single support bolt column, and ShortSideOnBeam set to false. None has an editable
			// counterpart.
			jnt.SupportPositionType = JointType.BeamToColumnFlange;
			jnt.AngleSupportNcol = 1;
			jnt.ShortSideOnBeam = false;
			// Runs after every joint field above is set, so it works on the complete input.
			jnt.UpdateData();
		}

		/// <summary>
		/// Funtion to aquire editable data from a Joint.
		/// </summary>
		/// 
		/// <param name="Joint">The Element Joint.</param>
		/// <param name="DesignParameters"></param>
		public override void AcquireData(Joint Joint, object DesignParameters)
		{
			// Reads editable values back from the joint. Each read is gated by IsActive and, for
			// database objects, by a null check, so a missing section, material or bolt leaves the
			// current name alone. The gates use the state as it changes, so order matters:
			// BeamSection is read before IsActive(14) and IsActive(18) test its shape, and PosC
			// before IsActive(31) tests it. Inputs that only go to the design parameters (IDs 2 to
			// 9, 12, 25 and 45) are not read back.
			ClipAngleJoint jnt = Joint as ClipAngleJoint;

			if (IsActive(10) && jnt.BeamSection != null)
				BeamSection = jnt.BeamSection.Name;
			if (IsActive(11) && jnt.BeamMaterial != null)
				BeamPlateMaterial = jnt.BeamMaterial.Name;
			if (IsActive(13))
				SkewAngle = jnt.SkewAngle;
			if (IsActive(14))
				SlopeAngle = jnt.SlopeAngle;
			// Quantity.FromSample builds the new value from the joint's raw double, with the
			// current Quantity passed as the sample.
			if (IsActive(15))
				ConnEccHrz = Quantity.FromSample(jnt.HorizontalEccentricity, ConnEccHrz);
			if (IsActive(16))
				Setback = Quantity.FromSample(jnt.Setback, Setback);
			if (IsActive(17))
				BeamFlangePosition = jnt.BeamFlangePosition;
			if (IsActive(18))
				Rotation = jnt.Rotation;
			if (IsActive(19))
				Dc1 = Quantity.FromSample(jnt.TopCopeDepth, Dc1);
			if (IsActive(20))
				Ct = Quantity.FromSample(jnt.TopCopeLength, Ct);
			if (IsActive(21))
				Dc2 = Quantity.FromSample(jnt.BottomCopeDepth, Dc2);
			if (IsActive(22))
				Cb = Quantity.FromSample(jnt.BottomCopeLength, Cb);
			if (IsActive(23) && jnt.SupportSection != null)
				SupportSection = jnt.SupportSection.Name;
			if (IsActive(24) && jnt.SupportMaterial != null)
				SupportPlateMaterial = jnt.SupportMaterial.Name;
			if (IsActive(26))
				SupportFlangePosition = jnt.SupportFlangePosition;
			if (IsActive(27))
				Double = jnt.DoubleAngle;
			if (IsActive(28) && jnt.Section != null)
				Angle = jnt.Section.Name;
			if (IsActive(29) && jnt.Material != null)
				CangleMaterial = jnt.Material.Name;
			if (IsActive(30))
				PosC = jnt.PosOfConnection;
			if (IsActive(31))
				DistTopEdge = Quantity.FromSample(jnt.DistTopEdge, DistTopEdge);
			if (IsActive(32))
				BeamPlateBoltsBolted = jnt.BeamConnectionType;
			if (IsActive(33) && jnt.BoltsBeam != null)
				BeamPlateBoltsBolt = jnt.BoltsBeam.Name;
			if (IsActive(34))
				BeamPlateBoltsNcol = jnt.AngleBeamNcol;
			if (IsActive(35))
				BeamPlateBoltsNrow = jnt.AngleBeamNrow;
			if (IsActive(36))
				BeamPlateBoltsSpaH = Quantity.FromSample(jnt.AngleBeamSpaH, BeamPlateBoltsSpaH);
			if (IsActive(37))
				BeamPlateBoltsSpaV = Quantity.FromSample(jnt.AngleBeamSpaV, BeamPlateBoltsSpaV);
			if (IsActive(38))
				BeamSidePlateLev = Quantity.FromSample(jnt.AngleBeamLeV, BeamSidePlateLev);
			if (IsActive(39))
				BeamSidePlateLeh = Quantity.FromSample(jnt.AngleBeamLeH, BeamSidePlateLeh);
			if (IsActive(40))
				BeamPlateBoltsBoltHT = jnt.BeamHoleType;
			if (IsActive(41))
				BeamPlateBoltsBoltVertSlot = jnt.BeamVertSlot;
			if (IsActive(42))
				BeamSidePlateBoltHT = jnt.AngleBeamHoleType;
			if (IsActive(43))
				BeamSidePlateBoltVertSlot = jnt.AngleBeamVertSlot;
			if (IsActive(44))
				SupportPlateBoltsBolted = jnt.SupportConnectionType;
			if (IsActive(46) && jnt.BoltsSupport != null)
				SupportPlateBoltsBolt = jnt.BoltsSupport.Name;
			if (IsActive(47))
				SupportPlateBoltsNrow = jnt.AngleSupportNrow;
			if (IsActive(48))
				SupportPlateBoltsSpaV = Quantity.FromSample(jnt.AngleSupportSpaV, SupportPlateBoltsSpaV);
			if (IsActive(49))
				SupSidePlateLev = Quantity.FromSample(jnt.AngleSupportLeV, SupSidePlateLev);
			if (IsActive(50))
				SupSidePlateLeh = Quantity.FromSample(jnt.AngleSupportLeH, SupSidePlateLeh);
			if (IsActive(51))
				SupportPlateBoltsBoltHT = jnt.SupportHoleType;
			if (IsActive(52))
				SupportPlateBoltsBoltVertSlot = jnt.SupportVertSlot;
			if (IsActive(53))
				SupSidePlateBoltHT = jnt.AngleSupportHoleType;
			if (IsActive(54))
				SupSidePlateBoltVertSlot = jnt.AngleSupportVertSlot;
			return;
		}

		/// <summary>
		/// Reset a Connection to its default values.
		/// </summary>
		public override void ResetToDefaults()
		{
			// Delegates to the shared default routine; Loads is left as it is.
			AssignDefaultVariablesValue();
		}
		#endregion
		#region Save & Load
		/// <summary>
		/// Save this instance to an IData data base.
		/// </summary>
		/// 
		/// <param name="Data">The output data.</param>
		public override void Save(IData Data)
		{
			// Base data and Loads are written first. Every key must match the one Load reads,
			// because renaming either side cuts saved data off from its field. Enums are stored as
			// their integer values, so renumbering an enum changes how older data loads.
			base.Save(Data);
			Loads.SaveToRepository("Loads", Data);
			
			Data.Write("ShearPlanePassesThroughBoltThreads", this.ShearPlanePassesThroughBoltThreads);
			Data.Write("BoltsBearingStrengthReductionForNonStandardHoles", this.BoltsBearingStrengthReductionForNonStandardHoles);
			Data.Write("ShearedEdges", this.ShearedEdges);
			Data.Write("IsCorrosionExposed", this.IsCorrosionExposed);
			Data.Write("ConsiderSlipResistanceAtBeam", this.ConsiderSlipResistanceAtBeam);
			Data.Write("ConsiderSlipResistanceAtSupport", this.ConsiderSlipResistanceAtSupport);
			Data.Write("SlipLimitState", (int)this.SlipLimitState);
			Data.Write("FrictionCoefficient", this.FrictionCoefficient);
			Data.Write("BeamSection", this.BeamSection);
			Data.Write("BeamPlateMaterial", this.BeamPlateMaterial);
			Data.Write("MemberLength1", this.MemberLength1);
			Data.Write("SkewAngle", this.SkewAngle);
			Data.Write("SlopeAngle", this.SlopeAngle);
			Data.Write("ConnEccHrz", this.ConnEccHrz);
			Data.Write("Setback", this.Setback);
			Data.Write("BeamFlangePosition", (int)this.BeamFlangePosition);
			Data.Write("Rotation", (int)this.Rotation);
			Data.Write("Dc1", this.Dc1);
			Data.Write("Ct", this.Ct);
			Data.Write("Dc2", this.Dc2);
			Data.Write("Cb", this.Cb);
			Data.Write("SupportSection", this.SupportSection);
			Data.Write("SupportPlateMaterial", this.SupportPlateMaterial);
			Data.Write("ColumnEnd", this.ColumnEnd);
			Data.Write("SupportFlangePosition", (int)this.SupportFlangePosition);
			Data.Write("Double", this.Double);
			Data.Write("Angle", this.Angle);
			Data.Write("CangleMaterial", this.CangleMaterial);
			Data.Write("PosC", (int)this.PosC);
			Data.Write("DistTopEdge", this.DistTopEdge);
			Data.Write("BeamPlateBoltsBolted", (int)this.BeamPlateBoltsBolted);
			Data.Write("BeamPlateBoltsBolt", this.BeamPlateBoltsBolt);
			Data.Write("BeamPlateBoltsNcol", this.BeamPlateBoltsNcol);
			Data.Write("BeamPlateBoltsNrow", this.BeamPlateBoltsNrow);
			Data.Write("BeamPlateBoltsSpaH", this.BeamPlateBoltsSpaH);
			Data.Write("BeamPlateBoltsSpaV", this.BeamPlateBoltsSpaV);
			Data.Write("BeamSidePlateLev", this.BeamSidePlateLev);
			Data.Write("BeamSidePlateLeh", this.BeamSidePlateLeh);
			Data.Write("BeamPlateBoltsBoltHT", (int)this.BeamPlateBoltsBoltHT);
			Data.Write("BeamPlateBoltsBoltVertSlot", (int)this.BeamPlateBoltsBoltVertSlot);
			Data.Write("BeamSidePlateBoltHT", (int)this.BeamSidePlateBoltHT);
			Data.Write("BeamSidePlateBoltVertSlot", (int)this.BeamSidePlateBoltVertSlot);
			Data.Write("SupportPlateBoltsBolted", (int)this.SupportPlateBoltsBolted);
			Data.Write("SupportCentreOfPressure", this.SupportCentreOfPressure);
			Data.Write("SupportPlateBoltsBolt", this.SupportPlateBoltsBolt);
			Data.Write("SupportPlateBoltsNrow", this.SupportPlateBoltsNrow);
			Data.Write("SupportPlateBoltsSpaV", this.SupportPlateBoltsSpaV);
			Data.Write("SupSidePlateLev", this.SupSidePlateLev);
			Data.Write("SupSidePlateLeh", this.SupSidePlateLeh);
			Data.Write("SupportPlateBoltsBoltHT", (int)this.SupportPlateBoltsBoltHT);
			Data.Write("SupportPlateBoltsBoltVertSlot", (int)this.SupportPlateBoltsBoltVertSlot);
			Data.Write("SupSidePlateBoltHT", (int)this.SupSidePlateBoltHT);
			Data.Write("SupSidePlateBoltVertSlot", (int)this.SupSidePlateBoltVertSlot);
		}

		/// <summary>
		/// Transfers the information stored in Data.
		/// </summary>
		/// 
		/// <param name="Data">The input data.</param>
		public override void Load(IData Data)
		{
			// Mirrors Save with the same keys and order. Each Read is given the field's current
			// value alongside the key, and integer reads are cast back to their enum types.
			base.Load(Data);
			Loads.ReadFromRepository(Data, "Loads");
			
			this.ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", this.ShearPlanePassesThroughBoltThreads);
			this.BoltsBearingStrengthReductionForNonStandardHoles = Data.Read("BoltsBearingStrengthReductionForNonStandardHoles", this.BoltsBearingStrengthReductionForNonStandardHoles);
			this.ShearedEdges = Data.Read("ShearedEdges", this.ShearedEdges);
			this.IsCorrosionExposed = Data.Read("IsCorrosionExposed", this.IsCorrosionExposed);
			this.ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", this.ConsiderSlipResistanceAtBeam);
			this.ConsiderSlipResistanceAtSupport = Data.Read("ConsiderSlipResistanceAtSupport", this.ConsiderSlipResistanceAtSupport);
			this.SlipLimitState = (SlipResistanceLimitState)Data.Read("SlipLimitState", (int)this.SlipLimitState);
			this.FrictionCoefficient = Data.Read("FrictionCoefficient", (double)this.FrictionCoefficient);
			this.BeamSection = Data.Read("BeamSection", this.BeamSection);
			this.BeamPlateMaterial = Data.Read("BeamPlateMaterial", this.BeamPlateMaterial);
			this.MemberLength1 = Data.Read("MemberLength1", this.MemberLength1);
			this.SkewAngle = Data.Read("SkewAngle", (double)this.SkewAngle);
			this.SlopeAngle = Data.Read("SlopeAngle", (double)this.SlopeAngle);
			this.ConnEccHrz = Data.Read("ConnEccHrz", this.ConnEccHrz);
			this.Setback = Data.Read("Setback", this.Setback);
			this.BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)this.BeamFlangePosition);
			this.Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)this.Rotation);
			this.Dc1 = Data.Read("Dc1", this.Dc1);
			this.Ct = Data.Read("Ct", this.Ct);
			this.Dc2 = Data.Read("Dc2", this.Dc2);
			this.Cb = Data.Read("Cb", this.Cb);
			this.SupportSection = Data.Read("SupportSection", this.SupportSection);
			this.SupportPlateMaterial = Data.Read("SupportPlateMaterial", this.SupportPlateMaterial);
			this.ColumnEnd = Data.Read("ColumnEnd", this.ColumnEnd);
			this.SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)this.SupportFlangePosition);
			this.Double = Data.Read("Double", this.Double);
			this.Angle = Data.Read("Angle", this.Angle);
			this.CangleMaterial = Data.Read("CangleMaterial", this.CangleMaterial);
			this.PosC = (ConnectionPosition)Data.Read("PosC", (int)this.PosC);
			this.DistTopEdge = Data.Read("DistTopEdge", this.DistTopEdge);
			this.BeamPlateBoltsBolted = (ConnectionTypes)Data.Read("BeamPlateBoltsBolted", (int)this.BeamPlateBoltsBolted);
			this.BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", this.BeamPlateBoltsBolt);
			this.BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", this.BeamPlateBoltsNcol);
			this.BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", this.BeamPlateBoltsNrow);
			this.BeamPlateBoltsSpaH = Data.Read("BeamPlateBoltsSpaH", this.BeamPlateBoltsSpaH);
			this.BeamPlateBoltsSpaV = Data.Read("BeamPlateBoltsSpaV", this.BeamPlateBoltsSpaV);
			this.BeamSidePlateLev = Data.Read("BeamSidePlateLev", this.BeamSidePlateLev);
			this.BeamSidePlateLeh = Data.Read("BeamSidePlateLeh", this.BeamSidePlateLeh);
			this.BeamPlateBoltsBoltHT = (HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)this.BeamPlateBoltsBoltHT);
			this.BeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)this.BeamPlateBoltsBoltVertSlot);
			this.BeamSidePlateBoltHT = (HoleTypes)Data.Read("BeamSidePlateBoltHT", (int)this.BeamSidePlateBoltHT);
			this.BeamSidePlateBoltVertSlot = (SlotDirection)Data.Read("BeamSidePlateBoltVertSlot", (int)this.BeamSidePlateBoltVertSlot);
			this.SupportPlateBoltsBolted = (ConnectionTypes)Data.Read("SupportPlateBoltsBolted", (int)this.SupportPlateBoltsBolted);
			this.SupportCentreOfPressure = Data.Read("SupportCentreOfPressure", this.SupportCentreOfPressure);
			this.SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", this.SupportPlateBoltsBolt);
			this.SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", this.SupportPlateBoltsNrow);
			this.SupportPlateBoltsSpaV = Data.Read("SupportPlateBoltsSpaV", this.SupportPlateBoltsSpaV);
			this.SupSidePlateLev = Data.Read("SupSidePlateLev", this.SupSidePlateLev);
			this.SupSidePlateLeh = Data.Read("SupSidePlateLeh", this.SupSidePlateLeh);
			this.SupportPlateBoltsBoltHT = (HoleTypes)Data.Read("SupportPlateBoltsBoltHT", (int)this.SupportPlateBoltsBoltHT);
			this.SupportPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltsBoltVertSlot", (int)this.SupportPlateBoltsBoltVertSlot);
			this.SupSidePlateBoltHT = (HoleTypes)Data.Read("SupSidePlateBoltHT", (int)this.SupSidePlateBoltHT);
			this.SupSidePlateBoltVertSlot = (SlotDirection)Data.Read("SupSidePlateBoltVertSlot", (int)this.SupSidePlateBoltVertSlot);
		}
		#endregion

		#region ISpreadsheet Implementation
		public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
			// Serves spreadsheet cells. For location 0, VariableName is a column index rather than
			// a variable ID, and each column maps to one ID. An active input returns its ID with a
			// display string; an inactive one drops out of the switch to an invalid result.
			// Example: column 2 maps to ID 36, which gives the invalid result while
			// BeamPlateBoltsNcol is 1.
			if (Location == 0)
			{
				switch (VariableName)
				{
					case 15:
						if (IsActive(10))
							return new EditionVariableData(10, this.BeamSection);
						break;
					case 16:
						if (IsActive(11))
							return new EditionVariableData(11, this.BeamPlateMaterial);
						break;
					// Angles are plain doubles and are formatted directly; Quantity inputs below
					// go through ToUnitSystem first, and enum inputs through
					// LanguageReport.Description.
					case 12:
						if (IsActive(13))
							return new EditionVariableData(13, this.SkewAngle.ToSmartString());
						break;
					case 13:
						if (IsActive(14))
							return new EditionVariableData(14, this.SlopeAngle.ToSmartString());
						break;
					case 86:
						if (IsActive(15))
							return new EditionVariableData(15, this.ConnEccHrz.ToUnitSystem().ToSmartString());
						break;
					case 14:
						if (IsActive(16))
							return new EditionVariableData(16, this.Setback.ToUnitSystem().ToSmartString());
						break;
					case 18:
						if (IsActive(19))
							return new EditionVariableData(19, this.Dc1.ToUnitSystem().ToSmartString());
						break;
					case 17:
						if (IsActive(20))
							return new EditionVariableData(20, this.Ct.ToUnitSystem().ToSmartString());
						break;
					case 20:
						if (IsActive(21))
							return new EditionVariableData(21, this.Dc2.ToUnitSystem().ToSmartString());
						break;
					case 19:
						if (IsActive(22))
							return new EditionVariableData(22, this.Cb.ToUnitSystem().ToSmartString());
						break;
					case 35:
						if (IsActive(23))
							return new EditionVariableData(23, this.SupportSection);
						break;
					case 36:
						if (IsActive(24))
							return new EditionVariableData(24, this.SupportPlateMaterial);
						break;
					case 53:
						if (IsActive(28))
							return new EditionVariableData(28, this.Angle);
						break;
					case 54:
						if (IsActive(29))
							return new EditionVariableData(29, this.CangleMaterial);
						break;
					case 6:
						if (IsActive(33))
							return new EditionVariableData(33, this.BeamPlateBoltsBolt);
						break;
					case 2:
						if (IsActive(36))
							return new EditionVariableData(36, this.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
						break;
					case 1:
						if (IsActive(37))
							return new EditionVariableData(37, this.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
						break;
					case 4:
						if (IsActive(38))
							return new EditionVariableData(38, this.BeamSidePlateLev.ToUnitSystem().ToSmartString());
						break;
					case 5:
						if (IsActive(39))
							return new EditionVariableData(39, this.BeamSidePlateLeh.ToUnitSystem().ToSmartString());
						break;
					case 7:
						if (IsActive(40))
							return new EditionVariableData(40, LanguageReport.Description(this.BeamPlateBoltsBoltHT));
						break;
					case 8:
						if (IsActive(41))
							return new EditionVariableData(41, LanguageReport.Description(this.BeamPlateBoltsBoltVertSlot));
						break;
					case 9:
						if (IsActive(42))
							return new EditionVariableData(42, LanguageReport.Description(this.BeamSidePlateBoltHT));
						break;
					case 10:
						if (IsActive(43))
							return new EditionVariableData(43, LanguageReport.Description(this.BeamSidePlateBoltVertSlot));
						break;
					case 30:
						if (IsActive(46))
							return new EditionVariableData(46, this.SupportPlateBoltsBolt);
						break;
					case 25:
						if (IsActive(48))
							return new EditionVariableData(48, this.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
						break;
					case 28:
						if (IsActive(49))
							return new EditionVariableData(49, this.SupSidePlateLev.ToUnitSystem().ToSmartString());
						break;
					case 29:
						if (IsActive(50))
							return new EditionVariableData(50, this.SupSidePlateLeh.ToUnitSystem().ToSmartString());
						break;
					case 31:
						if (IsActive(51))
							return new EditionVariableData(51, LanguageReport.Description(this.SupportPlateBoltsBoltHT));
						break;
					case 32:
						if (IsActive(52))
							return new EditionVariableData(52, LanguageReport.Description(this.SupportPlateBoltsBoltVertSlot));
						break;
					case 33:
						if (IsActive(53))
							return new EditionVariableData(53, LanguageReport.Description(this.SupSidePlateBoltHT));
						break;
					case 34:
						if (IsActive(54))
							return new EditionVariableData(54, LanguageReport.Description(this.SupSidePlateBoltVertSlot));
						break;
					default:
						// Columns without a case, such as 0, 3 or 11, throw instead of returning
						// the invalid result.
						throw new ArgumentException();
				}
			}
			else
				throw new ArgumentException();
			// Reached only when the column is known but its variable is inactive.
			return EditionVariableData.CreateAsInvalid();
		}

		#endregion

		#region IModelJoint Implementation
		/// <summary>
		/// Assigns the data of a Model joint to this entity.
		/// </summary>
		/// <param name="ModelJoint">Model Joint</param>
		/// <param name="ModelDesignParameters"></param>
		/// <param name="Conversors"></param>
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
		{
			// ModelJoint must implement IModelJointBeamColumnFlange; otherwise modelJnt is null
			// and the first null check throws. Beam and column are checked on every line, so
			// either may be absent and the matching inputs keep their values. Angle, bolt and
			// layout inputs are not touched here.
			var modelJnt = ModelJoint as IModelJointBeamColumnFlange;

			if (modelJnt.Beam != null)
				this.BeamSection = modelJnt.Beam.Section;
			if (modelJnt.Beam != null)
				this.BeamPlateMaterial = modelJnt.Beam.Material;
			if (modelJnt.Beam != null)
				this.MemberLength1 = Quantity.FromSample(modelJnt.Beam.Length, this.MemberLength1);
			if (modelJnt.Beam != null)
				this.SkewAngle = modelJnt.Beam.SkewAngle;
			if (modelJnt.Beam != null)
				this.SlopeAngle = modelJnt.Beam.SlopeAngle;
			if (modelJnt.Beam != null)
				this.Setback = Quantity.FromSample(modelJnt.Beam.SetBack, this.Setback);
			if (modelJnt.Beam != null)
				this.BeamFlangePosition = modelJnt.Beam.FlangePosition;
			// The model's rotation angle is converted to a SectionRotationAngle by the base
			// Func_SectionRotationAngle.
			if (modelJnt.Beam != null)
				this.Rotation = Func_SectionRotationAngle(modelJnt.Beam.RotationAngle);
			if (modelJnt.Column != null)
				this.SupportSection = modelJnt.Column.Section;
			if (modelJnt.Column != null)
				this.SupportPlateMaterial = modelJnt.Column.Material;
			// ColumnEnd takes the column's IsTop flag.
			if (modelJnt.Column != null)
				this.ColumnEnd = modelJnt.Column.IsTop;
			if (modelJnt.Column != null)
				this.SupportFlangePosition = modelJnt.Column.FlangePosition;
		}
		#endregion

		#region IConnectionBuildUp Implementation
		/// <summary>
		/// Measured visibility of Connection Angle
		/// </summary>
		public bool ISCleatDoubleAngle_Visible()
		{
			// This method and the next split on Double, so exactly one of the two holds while the
			// beam leg is bolted, and neither holds when it is welded.
			return this.Double && this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
		}
		/// <summary>
		/// Measured visibility of Connection Angle
		/// </summary>
		public bool ISCleatSingleAngle_Visible()
		{
			return !this.Double && this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
		}
		/// <summary>
		/// Measured visibility of Connection Angle
		/// </summary>
		public bool ISCleatAngleBCF_Visible()
		{
			return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
		}

		/// <summary>
		/// Measured visibility of Connection Angle
		/// </summary>
		public bool ISCleatAngleRHSBCF_Visible()
		{
			return this.MatchesShape(this.SupportSection, SectionShapes.HSS_RECT) && this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
		}

		/// <summary>
		/// Gets visibility of something
		/// </summary>
		public bool ENSingleNotchedSup_Visible()
		{
			// True when the top cope has both depth and length and the bottom cope is not
			// complete. The else binds to the Dc2 test: Dc1 30 mm, Ct 100 mm and Dc2 0 give true;
			// adding Dc2 30 mm and Cb 100 mm gives false; Ct 0 falls through to false.
			if (this.Dc1.ToDouble() > 0)
				if (this.Ct.ToDouble() > 0)
					if (this.Dc2.ToDouble() > 0)
						return this.Cb.ToDouble() <= 0;
					else
						return true;
			return false;
		}

		/// <summary>
		/// Gets visibility of something
		/// </summary>
		public bool ENSingleNotchedInf_Visible()
		{
			// Mirror of the top case: Dc2 and Cb form the cope that must be present, and Dc1 and
			// Ct the one that must not be complete.
			if (this.Dc2.ToDouble() > 0)
				if (this.Cb.ToDouble() > 0)
					if (this.Dc1.ToDouble() > 0)
						return this.Ct.ToDouble() <= 0;
					else
						return true;
			return false;
		}

		/// <summary>
		/// Gets visibility of something
		/// </summary>
		public bool ENDoubleNotched_Visible()
		{
			// True only when all four cope values are positive, so at most one of the three notch
			// methods holds; with no complete cope, none does.
			if (this.Dc1.ToDouble() > 0)
				if (this.Ct.ToDouble() > 0)
					if (this.Dc2.ToDouble() > 0)
						return this.Cb.ToDouble() > 0;
					else
						return false;
			return false;
		}

		/// <summary>
		/// Gets visibility of something
		/// </summary>
		public bool ConnectorAngleLength_Visible()
		{
			// Either leg being bolted is enough.
			return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted || this.SupportPlateBoltsBolted == ConnectionTypes.Bolted;
		}

		/// <summary>
		/// Measured visibility of DistTopEdge
		/// </summary>
		public bool DistTopEdge_Visible()
		{
			return PosC != ConnectionPosition.TopLocated;
		}
		#endregion

		#region IConnection Implementation
		/// <summary>
		/// Determines whether this instance can be assigned to the Model Joint
		/// </summary>
		/// <param name="ModelJoint"></param>
		/// <param name="Errors"></param>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			// Collects every blocking reason rather than stopping at the first: 17 when the
			// members are not prismatic, and 18 when a beam is present and its skew is above
			// MathEx.ZERO. The skew test is signed. Assignment is allowed only when the list is
			// empty. ModelJoint must implement IModelJointBeamColumnFlange for the first test to
			// run.
			var modelJnt = ModelJoint as IModelJointBeamColumnFlange;
			var designPar = ModelJoint.DesignParameters;
			var lst = new List<int>();
			if (!modelJnt.AreMembersPrismatic)
				lst.Add(17);
			if(modelJnt.Beam != null && modelJnt.Beam.SkewAngle>MathEx.ZERO)
				lst.Add(18);
			Errors = lst.ToArray();
			return lst.Count == 0;
		}
		#endregion
		
		#region Variables
		/// <summary>
		/// Gets the loads.
		/// </summary>
		[Descriptor]
		public LoadsV2Ax Loads
		{
			get;
			// Set once in the constructor. CopyDataTo and Load fill this existing object through
			// Loads.CopyDataTo and ReadFromRepository rather than replacing it.
			private set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_00000071).
		/// </summary>
		[Descriptor]
		public bool ShearPlanePassesThroughBoltThreads
		{
			get;
			// ID 2. Like IDs 3 to 9, it is passed only to DesignParametersIS by AssingData, is
			// skipped when no design parameters are given, and is not read back by AcquireData.
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_00000072).
		/// </summary>
		[Descriptor]
		public bool BoltsBearingStrengthReductionForNonStandardHoles
		{
			get;
			set;
		}


		/// <summary>
		/// Gets or sets the (LABEL_SER_000000D5).
		/// </summary>
		[Descriptor]
		public bool ShearedEdges
		{
			get;
			set;
		}


		/// <summary>
		/// Gets or sets the (LABEL_SER_00000073).
		/// </summary>
		[Descriptor]
		public bool IsCorrosionExposed
		{
			get;
			set;
		}


		/// <summary>
		/// Gets or sets the (LABEL_SER_000000D6).
		/// </summary>
		[Descriptor]
		public bool ConsiderSlipResistanceAtBeam
		{
			get;
			// ID 6. Either this flag or the support flag activates IDs 8 and 9.
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000D7).
		/// </summary>
		[Descriptor]
		public bool ConsiderSlipResistanceAtSupport
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_00000077).
		/// </summary>
		[Descriptor]
		public SlipResistanceLimitState SlipLimitState
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_00000078).
		/// </summary>
		[Descriptor]
		public double FrictionCoefficient
		{
			// ID 9. Compared in EqualData within MathEx.ZERO rather than exactly.
			get;
			set;
		}




		/// <summary>
		/// Gets or sets the (LABEL_SER_00000021).
		/// </summary>
		[Descriptor]
		public string BeamSection
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_00000022).
		/// </summary>
		[Descriptor]
		public string BeamPlateMaterial
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_0000007F).
		/// </summary>
		[Descriptor]
		public Quantity MemberLength1
		{
			// ID 12. Must be positive. AssignModelData takes it from the beam length, and
			// AssingData passes it to the design parameters only.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000B7).
		/// </summary>
		[Descriptor]
		public double SkewAngle
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_00000079).
		/// </summary>
		[Descriptor]
		public double SlopeAngle
		{
			get;
			set;
		}


		/// <summary>
		/// Gets or sets the (LABEL_SER_000000D8).
		/// </summary>
		[Descriptor]
		public Quantity ConnEccHrz
		{
			get;
			set;
		}


		/// <summary>
		/// Gets or sets the (LABEL_SER_000000D9).
		/// </summary>
		[Descriptor]
		public Quantity Setback
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000DA).
		/// </summary>
		[Descriptor]
		public BuiltUpIFlangePosition BeamFlangePosition
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_00000176).
		/// </summary>
		[Descriptor]
		public SectionRotationAngle Rotation
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000DB).
		/// </summary>
		[Descriptor]
		public Quantity Dc1
		{
			// ID 19. Zero is allowed; the notch visibility methods treat only a positive value as
			// present.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000DC).
		/// </summary>
		[Descriptor]
		public Quantity Ct
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000DD).
		/// </summary>
		[Descriptor]
		public Quantity Dc2
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000DE).
		/// </summary>
		[Descriptor]
		public Quantity Cb
		{
			get;
			set;
		}


		/// <summary>
		/// Gets or sets the (LABEL_SER_00000021).
		/// </summary>
		[Descriptor]
		public string SupportSection
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_00000022).
		/// </summary>
		[Descriptor]
		public string SupportPlateMaterial
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000DF).
		/// </summary>
		[Descriptor]
		public bool ColumnEnd
		{
			// ID 25. Set from the model column's IsTop flag and passed to both the joint and the
			// design parameters.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000BA).
		/// </summary>
		[Descriptor]
		public BuiltUpIFlangePosition SupportFlangePosition
		{
			get;
			set;
		}


		/// <summary>
		/// Gets or sets the (LABEL_SER_000000E0).
		/// </summary>
		[Descriptor]
		public bool Double
		{
			// ID 27. Chooses between the double and single cleat visibility while the beam leg is
			// bolted.
			get;
			set;
		}


		/// <summary>
		/// Gets or sets the (LABEL_SER_00000021).
		/// </summary>
		[Descriptor]
		public string Angle
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_00000022).
		/// </summary>
		[Descriptor]
		public string CangleMaterial
		{
			get;
			set;
		}


		/// <summary>
		/// Gets or sets the (LABEL_SER_000000E1).
		/// </summary>
		[Descriptor]
		public ConnectionPosition PosC
		{
			// ID 30. TopLocated is the only value that activates DistTopEdge.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000E2).
		/// </summary>
		[Descriptor]
		public Quantity DistTopEdge
		{
			get;
			set;
		}


		/// <summary>
		/// Gets or sets the (LABEL_SER_00000025).
		/// </summary>
		[Descriptor]
		public SteelFrameConnectionElements.ConnectionTypes BeamPlateBoltsBolted
		{
			// ID 32. Every beam-side bolt input from 33 to 43 is active only while this is Bolted,
			// and the cleat visibility methods require it too.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_00000093).
		/// </summary>
		[Descriptor]
		public string BeamPlateBoltsBolt
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000E3).
		/// </summary>
		[Descriptor]
		public int BeamPlateBoltsNcol
		{
			// ID 34, at least 1; a value above 1 activates the horizontal spacing at ID 36.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000E4).
		/// </summary>
		[Descriptor]
		public int BeamPlateBoltsNrow
		{
			// ID 35, at least 2.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000E5).
		/// </summary>
		[Descriptor]
		public Quantity BeamPlateBoltsSpaH
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000E6).
		/// </summary>
		[Descriptor]
		public Quantity BeamPlateBoltsSpaV
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000E7).
		/// </summary>
		[Descriptor]
		public Quantity BeamSidePlateLev
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000E8).
		/// </summary>
		[Descriptor]
		public Quantity BeamSidePlateLeh
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000E9).
		/// </summary>
		[Descriptor]
		public HoleTypes BeamPlateBoltsBoltHT
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000EA).
		/// </summary>
		[Descriptor]
		public SlotDirection BeamPlateBoltsBoltVertSlot
		{
			// ID 41. Active only while ID 40 is Slotted or LongSlot.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000EB).
		/// </summary>
		[Descriptor]
		public HoleTypes BeamSidePlateBoltHT
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000EC).
		/// </summary>
		[Descriptor]
		public SlotDirection BeamSidePlateBoltVertSlot
		{
			get;
			set;
		}


		/// <summary>
		/// Gets or sets the (LABEL_SER_00000025).
		/// </summary>
		[Descriptor]
		public SteelFrameConnectionElements.ConnectionTypes SupportPlateBoltsBolted
		{
			// ID 44. IDs 45 to 54 are active only while this is Bolted, and a rectangular HSS
			// support passes HasError only while it is Welded.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000ED).
		/// </summary>
		[Descriptor]
		public Quantity SupportCentreOfPressure
		{
			// ID 45. Sent to the design parameters only, not to the joint.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_00000093).
		/// </summary>
		[Descriptor]
		public string SupportPlateBoltsBolt
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000E4).
		/// </summary>
		[Descriptor]
		public int SupportPlateBoltsNrow
		{
			// ID 47, at least 2. AssingData pairs it with a fixed single support column.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000E6).
		/// </summary>
		[Descriptor]
		public Quantity SupportPlateBoltsSpaV
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000E7).
		/// </summary>
		[Descriptor]
		public Quantity SupSidePlateLev
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000E8).
		/// </summary>
		[Descriptor]
		public Quantity SupSidePlateLeh
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000BB).
		/// </summary>
		[Descriptor]
		public HoleTypes SupportPlateBoltsBoltHT
		{
			// ID 51. Slotted or LongSlot activates the slot direction at ID 52.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000BC).
		/// </summary>
		[Descriptor]
		public SlotDirection SupportPlateBoltsBoltVertSlot
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000EB).
		/// </summary>
		[Descriptor]
		public HoleTypes SupSidePlateBoltHT
		{
			// ID 53. Slotted or LongSlot activates the slot direction at ID 54.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the (LABEL_SER_000000EC).
		/// </summary>
		[Descriptor]
		public SlotDirection SupSidePlateBoltVertSlot
		{
			get;
			set;
		}
		#endregion
	}
}
